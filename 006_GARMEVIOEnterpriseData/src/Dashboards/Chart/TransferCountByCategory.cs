/*
 * Returns transfer counts grouped by category from the charts service, for the organization on
 * UserInfo and the stockpoints that the injected user session reports as visible.
 */
using GARMEVIO.Dashboards.Contracts;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Chart;
using GARMEVIO.Enterprise.Models;

namespace GARMEVIO.Enterprise.Data.Dashboards.Chart
{
    public class TransferCountByCategory:ITransferCountByCategory
    {
        private readonly IChartsService _charts;
        private readonly IUserSession _userSession;

        public TransferCountByCategory(IChartsService charts,
            IUserSession userSession)
        {
            _charts = charts;
            _userSession = userSession;
        }
        
        public object Execute()
        {
            // The visible stockpoints are fetched from the session on every call rather than
            // cached.
            return _charts.TransferCountByCategory(UserInfo.OrgId, _userSession.VisibleStockpoints(true));
        }
    }
}
