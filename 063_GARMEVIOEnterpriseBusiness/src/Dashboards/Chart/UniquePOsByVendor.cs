/*
 * Dashboard metric that sets its display name and metric id, and on Execute returns the resolved
 * POs-by-vendor query's result unchanged.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Chart;

namespace GARMEVIO.Enterprise.Business.Dashboards.Chart
{
	public class UniquePOsByVendor:DashboardMetric
	{
		public UniquePOsByVendor()
		{
			this.Name = "Unique POs By Vendor - Top 10";
			this.Metric = Metric.UniquePOsByVendor;
		}
		public override object Execute()
		{
			return Ioc.Resolve<IUniquePOsByVendor>().Execute();
		}
	}
}
