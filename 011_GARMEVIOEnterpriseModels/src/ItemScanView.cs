/*
 * Describes a scan of an item: source, who scanned it, when and where, optional coordinates and
 * area, the run of consecutive scans and the earliest scan time.
 */
using System;

namespace GARMEVIO.Enterprise.Models
{
	public class ItemScanView
	{
		public string Source { get; set; }

		public DateTime ScannedOn { get; set; }

		public string ScannedBy { get; set; }

		public string ScannedAt { get; set; }

		public double? ScannedAtLatitude { get; set; }
	
		public double? ScannedAtLongitude { get; set; }
	
		public int ConsecutiveScans { get; set; }

		public DateTime? EarliestScan { get; set; }

		public string ScannedAtArea { get; set; }
	}
}
