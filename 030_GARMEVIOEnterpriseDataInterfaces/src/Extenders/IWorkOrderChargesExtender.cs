/*
 * Takes a DataSet and returns a DataSet from Apply, alongside a settable IsCharges flag.
 */
using System.Data;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Data.Interfaces.Extenders
{
    public interface IWorkOrderChargesExtender
    {
        bool IsCharges { get; set; }
        DataSet Apply(DataSet data);
    }
}
