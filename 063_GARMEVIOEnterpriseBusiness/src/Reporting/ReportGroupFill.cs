using System.Collections.Generic;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models.Reporting;

namespace GARMEVIO.Enterprise.Business.Reporting
{
    /// <summary>
    /// Contains logic related to report group
    /// </summary>
    public class ReportGroupFill
    {
        private readonly IReportingAdapter _adapter;

        public ReportGroupFill()
        {
            // The adapter is resolved once, when the object is built, and reused by every call.
            _adapter = Ioc.Resolve<IReportingAdapter>();
        }

        /// <summary>
        /// Gets a list of ReportGroups.
        /// </summary>
        /// <returns>Returns list of ReportGroups.</returns>
        public List<ReportGroup> GetReportGroups()
        {
            return _adapter.GetReportGroups();
        }
    }
}
