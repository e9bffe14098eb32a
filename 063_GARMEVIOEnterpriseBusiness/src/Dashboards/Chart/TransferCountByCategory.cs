/*
 * Dashboard metric that sets its display name and metric id, and on Execute returns the resolved
 * transfers-by-category query's result unchanged.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Chart;

namespace GARMEVIO.Enterprise.Business.Dashboards.Chart
{
	public class TransferCountByCategory : DashboardMetric
	{
		public TransferCountByCategory()
		{
			this.Name = "Number of Transfers By Category";
			this.Metric = Metric.TransferCountByCategory;
		}
		public override object Execute()
		{
			return Ioc.Resolve<ITransferCountByCategory>().Execute();
		}
	}
}
