/*
 * Wraps two charts service queries on filled pick ticket lines for the organization on UserInfo.
 * Execute returns the chart DataSet, and GetPercentFilledAllTime returns the service's all-time
 * figure as an untyped object.
 */
using System.Data;
using GARMEVIO.Dashboards.Contracts;
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Chart;
using GARMEVIO.Enterprise.Models;

namespace GARMEVIO.Enterprise.Data.Dashboards.Chart
{
    public class PercentOfPickTicketLinesFilled:IPercentOfPickTicketLinesFilled
    {
        private readonly IChartsService _charts;

        public PercentOfPickTicketLinesFilled(IChartsService charts)
        {
            _charts = charts;
        }
        
        public DataSet Execute()
        {
            return _charts.PercentOfPickTicketLinesFilled(UserInfo.OrgId);
        }

        public object GetPercentFilledAllTime()
        {
            return _charts.GetPercentFilledAllTime(UserInfo.OrgId);
        }
    }
}
