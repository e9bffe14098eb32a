using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.Reporting;

namespace GARMEVIO.Enterprise.Business.Reporting
{
    /// <summary>
    /// Contains logic related to reports Reportable.
    /// </summary>
    public class ReportFill
    {
		/// <summary>
		/// Gets a Reportable by the specified group id.
		/// </summary>
		/// <returns>Returns list of Reportable.</returns>
		public List<Reportable> GetReportsBy(Guid reportGroupId)
		{
			// Both overloads resolve a new reporting adapter on each call; this one filters by
			// group id and the next by group type.
			return Ioc.Resolve<IReportingAdapter>().GetReportsByGroupId(reportGroupId);
		}

		/// <summary>
		/// Gets a Reportable by the specified group type.
		/// </summary>
		/// <returns>Returns list of Reportable.</returns>
		public List<Reportable> GetReportsBy(ReportGroupType group)
		{
			return Ioc.Resolve<IReportingAdapter>().GetReportsByGroup(group);
		}

        /// <summary>
        /// Returns a single report rather than a list, despite the method name.
        /// </summary>
        public Reportable GetReportsRowById(Guid reportId)
        {
            return Ioc.Resolve<IReportingAdapter>().GetReportById(reportId);
        }
    }
}
