/*
 * Holds one item row for reinstating: item, quantity, assignee, lost-found id, owner, return-to
 * and reinstate-to targets, status and notes. InventoryKeyFactory builds a key from it and needs
 * AssignedToId, PersonalIssue and OwnerId to be set.
 */
using System;

namespace GARMEVIO.Enterprise.Models
{
	public class ReinstateToolViewEntity
	{
		public string OrganizationId { get; set; }
		public Guid ItemId { get; set; }
		public string ItemNumber { get; set; }
		public int Quantity { get; set; }
		public string AssignedTo { get; set; }
		public Guid? AssignedToId { get; set; }
		public Guid LostFoundId { get; set; }
		public string Notes { get; set; }
		public bool? PersonalIssue { get; set; }
		public Guid? StatusId { get; set; }
		public string ItemType { get; set; }
		public string Description { get; set; }
		public Guid? OwnerId { get; set; }
		public Guid? ReturnToId { get; set; }
		public Guid? ReinstateToId { get; set; }
		public string ReinstateToDescription { get; set; }
	}
}
