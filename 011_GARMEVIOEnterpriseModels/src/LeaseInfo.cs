/*
 * Holds one lease record for an item: vendor, requisition and contract references, start, end and
 * reminder dates, amount, residual and rate. Type and RateUnit are byte codes kept next to their
 * display descriptions.
 */
using System;

namespace GARMEVIO.Enterprise.Models
{
	public class LeaseInfo
	{

		public Guid RecordId { get; set; }
	
		public Guid ItemId { get; set; }

		public string UnitId { get; set; }

		public Guid? VendorId { get; set; }
	
		public string Vendor { get; set; }

		public string Requisition { get; set; }

		/// <summary>
		/// All three dates are nullable, so a lease may lack any of them.
		/// </summary>
		public DateTime? Start { get; set; }

		public DateTime? End { get; set; }

		public DateTime? Reminder { get; set; }

		public string Contract { get; set; }

		public byte? Type { get; set; }

		public string TypeDescription { get; set; }

		public string Term { get; set; }
	
		public decimal? LeaseAmount { get; set; }

		public decimal? Residual { get; set; }

		public decimal? Rate { get; set; }

		public byte? RateUnit { get; set; }

		public string RateUnitDescription { get; set; }

		public string Comments { get; set; }
	}
}
