/*
 * Returns the charts service's total purchase order value by vendor for the organization id the
 * caller supplies; nothing here reads the session or UserInfo.
 */
using GARMEVIO.Dashboards.Contracts;
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Chart;

namespace GARMEVIO.Enterprise.Data.Dashboards.Chart
{
    public class TotalValueOfPOsByVendor:ITotalValueOfPOsByVendor
    {
        private readonly IChartsService _charts;

        public TotalValueOfPOsByVendor(IChartsService charts)
        {
            _charts = charts;
        }
        
        public object Execute(string orgId)
        {
            return _charts.TotalValueOfPOsByVendor(orgId);
        }
    }
}
