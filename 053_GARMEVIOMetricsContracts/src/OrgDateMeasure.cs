/*
 * A flat row that holds the same three parts, org, date and value, as the success-metrics series
 * dictionaries.
 */
using System;

namespace GARMEVIO.Metrics.Contracts
{
	public class OrgDateMeasure
    {
		public string OrgId { get; set; }

		public DateTime Date { get; set; }

		public double Measure { get; set; }
	}
}
