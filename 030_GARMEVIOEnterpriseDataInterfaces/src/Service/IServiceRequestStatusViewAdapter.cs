/*
 * Returns a service request status view dataset and takes no parameters.
 */
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Data.Interfaces.Service
{
    public interface IServiceRequestStatusViewAdapter
    {
        dsServiceRequestStatusesView Fill();
    }
}
