/*
 * Identifies an item by id, number and barcode, with a quantity.
 */
using System;

namespace GARMEVIO.Enterprise.Models
{
	public class QuantityMergeItem
	{
		public Guid ItemId { get; set; }
		public string ItemNumber { get; set; }

		public string Barcode { get; set; }

		public int Quantity { get; set; }
	}
}
