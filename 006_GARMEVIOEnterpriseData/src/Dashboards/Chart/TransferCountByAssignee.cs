/*
 * Returns transfer counts grouped by assignee from the charts service, for the organization on
 * UserInfo and the stockpoints that the injected user session reports as visible.
 */
using GARMEVIO.Dashboards.Contracts;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Chart;
using GARMEVIO.Enterprise.Models;

namespace GARMEVIO.Enterprise.Data.Dashboards.Chart
{
    public class TransferCountByAssignee:ITransferCountByAssignee
    {
        private readonly IChartsService _charts;
        private readonly IUserSession _userSession;

        public TransferCountByAssignee(IChartsService charts,
            IUserSession userSession)
        {
            _charts = charts;
            _userSession = userSession;
        }
        
        public object Execute()
        {
            // The visible stockpoints are fetched from the session on every call rather than
            // cached.
            return _charts.TransferCountByAssignee(UserInfo.OrgId,_userSession.VisibleStockpoints(true));
        }
    }
}
