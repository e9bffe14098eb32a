/*
 * Holds a quantity adjustment: before and after counts, its date, reason and document number.
 */
using System;

namespace GARMEVIO.Enterprise.Models
{

	public class AdjustmentView
	{

		public DateTime AdjustmentDate { get; set; }

		public int CurrentQuantity { get; set; }

		public int NewQuantity { get; set; }

		/// <summary>
		/// Current 5 and new 3 give -2.
		/// </summary>
		public int DeltaQuantity => NewQuantity - CurrentQuantity;

		public string Reason { get; set; }

		public string DocumentNumber { get; set; }

		public bool FullCount { get; set; }
	}
}
