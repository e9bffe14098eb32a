/*
 * Holds one flat row for an item on a pending or returned ticket, as listed for a location. It
 * joins item details (number, type, category, model, owner, kit) with ticket details
 * (ReturnTicketId, PickTicketNumber, status, due date).
 */
using System;

namespace GARMEVIO.Returns.Contracts
{
	public class PendingReturnViewDto
	{
		public Guid ItemId { get; set; }
		public string ItemNumber { get; set; }
		public string ItemType { get; set; }
		public string Category { get; set; }
		public Guid CategoryId { get; set; }
		public string Model { get; set; }
		public string Description { get; set; }
		public string Owner { get; set; }
		public bool PersonalIssue { get; set; }
		public string Status { get; set; }
		public string KitNumber { get; set; }
		public int Quantity { get; set; }
		public string ImageUrl { get; set; }
		public string PickTicketNumber { get; set; }
		public Guid MasterId { get; set; }
		/// <summary>
		/// ClosedOn and CreatedOn are DateTime, with no offset, while DueDate is a nullable
		/// DateTimeOffset.
		/// </summary>
		public DateTime ClosedOn { get; set; }
		public DateTime CreatedOn { get; set; }
		public Guid ReturnTicketId { get; set; }
		public DateTimeOffset? DueDate { get; set; }
	}
}
