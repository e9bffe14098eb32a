/*
 * Holds one item row offered for return at a location. It carries the item's identity, its
 * category and model, and the quantity, barcode, serial number, owner and responsible party.
 */
using System;

namespace GARMEVIO.Returns.Contracts
{
	public class ReturnItemViewDto
	{
		public Guid ItemId { get; set; }
		public string ItemNumber { get; set; }
		public string ItemType { get; set; }
		public string Category { get; set; }
		public Guid CategoryId { get; set; }
		public string Model { get; set; }
		public Guid MasterId { get; set; }
		public string Description { get; set; }
		public int Quantity { get; set; }
		public string ImageUrl { get; set; }
		public DateTime ClosedOn { get; set; }
		/// <summary>
		/// This name is in lower camel case, unlike PickTicketNumber on PendingReturnViewDto, so
		/// mapping code must use each spelling.
		/// </summary>
		public string pickTicketNumber { get; set; }
		public string Owner { get; set; }
		public string Barcode { get; set; }
		public string SerialNumber { get; set; }
		public string ResponsibleParty { get; set; }
	}
}
