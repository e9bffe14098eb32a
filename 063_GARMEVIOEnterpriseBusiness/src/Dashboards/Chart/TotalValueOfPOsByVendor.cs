/*
 * Chart metric for purchase order value by vendor. Execute passes TWUser.Instance.OrgId to the
 * resolved ITotalValueOfPOsByVendor service, which is the same source the runner uses for each
 * row's orgID.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Chart;
using GARMEVIO.Enterprise.Models;

namespace GARMEVIO.Enterprise.Business.Dashboards.Chart
{
    public class TotalValueOfPOsByVendor : DashboardMetric
    {
        public TotalValueOfPOsByVendor()
        {
            this.Name = "Total Value of POs Vendor - Top 10";
            this.Metric = Metric.TotalValueOfPOsByVendor;
        }

        public override object Execute()
        {
            return Ioc.Resolve<ITotalValueOfPOsByVendor>().Execute(TWUser.Instance.OrgId);
        }
    }
}
