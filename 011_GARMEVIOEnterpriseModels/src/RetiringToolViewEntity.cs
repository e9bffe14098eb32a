/*
 * Describes an item being retired: identity, quantity, source cost center and cost code, status,
 * kit, owner, and where and how it is retired. Its ids are nullable; InventoryKeyFactory turns
 * null entity, item and owner ids into Guid.Empty.
 */
using System;

namespace GARMEVIO.Enterprise.Models
{
	public class RetiringToolViewEntity
	{
		public string ItemNumber { get; set; }
		public Guid? ItemId { get; set; }
		public string OrganizationId { get; set; }
		public int? Quantity { get; set; }
		public string CostCenterFrom { get; set; }
		public Guid? CostCenterIdFrom { get; set; }
		public string CostCodeFrom { get; set; }
		public Guid? CostCodeIdFrom { get; set; }
		public string Description { get; set; }
		public Guid? ItemStatusId { get; set; }
		public Guid? KitId { get; set; }
		/// <summary>
		/// Not nullable, so an unset value reads as false.
		/// </summary>
		public bool PersonalIssue { get; set; }
		public Guid? EntityId { get; set; }
		public string ItemType { get; set; }
		public string Notes { get; set; }
		public Guid? OwnerId { get; set; }
		public Guid? ReturnToId { get; set; }
		public Guid? RetiredAtEntityId { get; set; }
		public Guid? RetiredAtResponsiblePartyId { get; set; }
		public Guid? RetirementTypeId { get; set; }
		public string RetiredAtEntityDescription { get; set; }
	}
}
