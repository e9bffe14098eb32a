using System;
using System.Data;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models;

namespace GARMEVIO.Enterprise.Business.Reporting
{
	/// <summary>
	/// Contains logic related to reports.
	/// </summary>
    public class ReportUtil
    {
		/// <summary>
		/// Gets information related report header.
		/// </summary>
        /// <param name="currentStockpoint">Current Stockpoint Id</param>
		public static DataView GetReportHeaderInfo(Guid currentStockpoint)
		{
			var ida = Ioc.Resolve<IReportingAdapter>();
            // The header info is read for the stock point id passed in, not for the user's current
            // stock point.
            return ida.GetReportHeaderInfo(currentStockpoint);
		}
    }
}
