/*
 * Carries one inventory record as plain properties with no logic or validation. It places an item
 * under an entity, owner and return-to id, with a quantity, purchase and warranty data, count
 * dates and optional kit, status and key links. Nullable members distinguish "not set" from a
 * value.
 */
using System;

namespace GARMEVIO.Stock.Contracts
{
    public class InventoryDto 
    {
        public Guid ItemId { get; set; }
        public string OrgId { get; set; }
        public Guid? DepartmentId { get; set; }
        public Guid? ClassId { get; set; }
        public decimal? PurchaseCost { get; set; }
        public DateTime? PurchaseDate { get; set; }
        public DateTime? WarrantyDate { get; set; }
        public string PurchaseOrderNumber { get; set; }
        public DateTime? CreatedOn { get; set; }
        public DateTime? LastModified { get; set; }
        /// <summary>
        /// These four Guid members are not nullable, so an unset one reads as Guid.Empty rather
        /// than null.
        /// </summary>
        public Guid RecordId { get; set; }
        public Guid EntityId { get; set; }
        public Guid OwnerId { get; set; }
        public Guid ReturnToId { get; set; }
        public int Quantity { get; set; }
        public bool PersonalIssue { get; set; }
        public Guid? LastXferId { get; set; }
        public DateTime? ReturnDate { get; set; }
        public DateTime? LastCount { get; set; }
        public DateTime? NextCount { get; set; }
        public Guid? ItemStatusId { get; set; }
        public Guid? PoId { get; set; }
        public DateTime? RoiDate { get; set; }
        public string BatchId { get; set; }
        public Guid? KitId { get; set; }
        /// <summary>
        /// Nullable here, unlike the key id on a transaction, so an inventory row can exist without
        /// a linked key.
        /// </summary>
        public Guid? InventoryKeyId { get; set; }
    }
}
