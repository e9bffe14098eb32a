using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models.Reporting;

namespace GARMEVIO.Enterprise.Business.Reporting
{
    /// <summary>
    /// Contains logic related to reporting ReportAlternate.
    /// </summary>
    public class ReportAlternates
    {
		/// <summary>
		/// Gets a ReportAlternate by the specified id.
		/// </summary>
		/// <returns>Returns list of ReportAlternate.</returns>
		public List<ReportAlternate> GetReportAlternatesByReportId(Guid reportId)
		{
			// The adapter method looks up alternates by the report id passed in.
			return Ioc.Resolve<IReportingAdapter>().GetReportAlternatesById(reportId);
		}
    }
}
