using System.Collections.Generic;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Reporting;

namespace GARMEVIO.Enterprise.Business.Reporting
{
    /// <summary>
    /// Contains logic related to reports BrowserReportXref.
    /// </summary>
    public class BrowserReportXref
    {
		/// <summary>
		/// Gets a BrowserReportXref by the specified context.
		/// </summary>
		/// <returns>Returns list of BrowserReportXref.</returns>
		public List<ReportXRef> GetAvailableReports(string context)
		{
			// A new reporting adapter is resolved on every call, and the context string is passed
			// through unchanged.
			return Ioc.Resolve<IReportingAdapter>().GetAvailableReports(context);
		}
    }
}
