/*
 * Returns the charts service's count of unique purchase orders per vendor for the organization on
 * UserInfo, with no stockpoint or date filter applied here.
 */
using GARMEVIO.Dashboards.Contracts;
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Chart;
using GARMEVIO.Enterprise.Models;

namespace GARMEVIO.Enterprise.Data.Dashboards.Chart
{
    public class UniquePOsByVendor:IUniquePOsByVendor
    {
        private readonly IChartsService _charts;

        public UniquePOsByVendor(IChartsService charts)
        {
            _charts = charts;
        }
        
        public object Execute()
        {
            return _charts.UniquePOsByVendor(UserInfo.OrgId);
        }
    }
}
