using System;
using System.Collections.Generic;

namespace GARMEVIO.Metrics.Contracts
{
    /// <summary>
    /// Date range and bucket size for a time series query; null Start or End leaves that side open.
    /// </summary>
    public class DateSeriesQuery
    {
		/// <summary>
		/// If NULL or EMPTY, queries all orgs
		/// </summary>
		public List<string> OrgIds { get; set; }

		public DatePrecision Precision { get; set; }

		public DateTime? Start { get; set; }

		public DateTime? End { get; set; }
	}
}
