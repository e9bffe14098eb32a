/*
 * Receives items from a popup as a dsScanBoxView data set.
 */
using System.Windows.Forms;
using GARMEVIO.Enterprise.Models.DataSets;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Views.Share
{
    public interface IPopUpRecipient
    {
        void AddItems(dsScanBoxView data);
    }
}
