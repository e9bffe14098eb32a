using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models.Reporting;

namespace GARMEVIO.Enterprise.Business.Reporting
{
    /// <summary>
    /// Contains logic related to reporting ReportParameter.
    /// </summary>
    public class ReportParameters
    {
		/// <summary>
		/// Gets a ReportParameter by the specified id.
		/// </summary>
		/// <returns>Returns list of ReportParameter.</returns>
		public List<ReportParameter> GetReportParametersByReportId(Guid reportId)
		{
			// Each call resolves a new reporting adapter to read the report's parameters.
			return Ioc.Resolve<IReportingAdapter>().GetParameters(reportId);
		}
    }
}
