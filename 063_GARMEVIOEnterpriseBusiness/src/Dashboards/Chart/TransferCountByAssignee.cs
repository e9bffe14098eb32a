/*
 * Dashboard metric that sets its display name and metric id, and on Execute returns the resolved
 * transfers-by-assignee query's result unchanged.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Chart;

namespace GARMEVIO.Enterprise.Business.Dashboards.Chart
{
	public class TransferCountByAssignee:DashboardMetric
	{
		public TransferCountByAssignee()
		{
			this.Name = "Number of Transfers By Assignee";
			this.Metric = Metric.TransferCountByAsignee;
		}
		public override object Execute()
		{
			return Ioc.Resolve<ITransferCountByAssignee>().Execute();
		}
	}
}
