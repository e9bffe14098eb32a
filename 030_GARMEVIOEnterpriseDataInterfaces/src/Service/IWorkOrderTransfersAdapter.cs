/*
 * Exposes a single save that takes a DataSet of work order transfers.
 */
using System.Data;

namespace GARMEVIO.Enterprise.Data.Interfaces.Service
{
    public interface IWorkOrderTransfersAdapter
    {
        void Update(DataSet data);
    }
}
