/*
 * Describes one inventory export row, using the class-level UseSource marker. Each property's
 * Source attribute names the column or expression that supplies it. The text draws on Items,
 * InventoryKeys, Masters and lookup tables, plus the aliases assignment, owners, lp, inventories
 * and the two class tables. Only Source text is given here, with no MiscSource counterpart.
 */
using GARMEVIO.Enterprise.Models.Common.Attributes;
using System;

namespace GARMEVIO.Enterprise.Models.Common.Dto
{

    [UseSource]
    public class InventoryExportDto : DtoBase, IDto
    {
        [Source("Items.itemId")]
        public Guid ItemId { get; set; }
        /// <summary>
        /// AssignedTo and DepartmentId are read through the assignment alias, while AssignedToId
        /// comes from the inventory key's entityId.
        /// </summary>
        [Source("assignment.description")]
        public string AssignedTo { get; set; }
        [Source("Descriptions.description")]
        public string Description { get; set; }
        [Source("Items.itemNumber")]
        public string ItemNumber { get; set; }
        [Source("Items.barCode")]
        public string BarCode { get; set; }
        [Source("Items.serialNumber")]
        public string SerialNumber { get; set; }
        [Source("Items.deleted")]
        public bool Deleted { get; set; }
        [Source("InventoryKeys.statusCodeId")]
        public Guid ItemStatusId { get; set; }
        [Source("InventoryKeys.kitId")]
        public Guid KitId { get; set; }
        [Source("InventoryKeys.entityId")]
        public Guid AssignedToId { get; set; }
        /// <summary>
        /// OwnerId is the key's owner Guid, and the Owner text below reads the description from the
        /// owners alias.
        /// </summary>
        [Source("InventoryKeys.ownerId")]
        public Guid OwnerId { get; set; }
        [Source("InventoryKeys.personalIssue")]
        public bool PersonalIssue { get; set; }
        [Source("InventoryKeys.quantity")]
        public int Quantity { get; set; }
        [Source("Manufacturers.name")]
        public string Manufacturer { get; set; }
        [Source("MasterCategories.description")]
        public string Category { get; set; }
        [Source("Masters.model")]
        public string Model { get; set; }
        [Source("Masters.itemType")]
        public string ItemType { get; set; }
        [Source("owners.description")]
        public string Owner { get; set; }
        [Source("StatusCodes.description")]
        public string ItemStatus { get; set; }
        /// <summary>
        /// coalesce prefers the inventory's own class description and falls back to the master's.
        /// An inventory with no class description therefore shows its master's class.
        /// </summary>
        [Source("coalesce(inventoriesClasses.description, masterClasses.description)")]
        public string Class { get; set; }
        [Source("Departments.description")]
        public string Department { get; set; }
        [Source("assignment.DepartmentId")]
        public string DepartmentId { get; set; }
        [Source("lp.licensePlate")]
        public string LicensePlate { get; set; }
        [Source("items.Notes")]
        public string Notes { get; set; }
        [Source("inventories.purchaseCost")]
        public decimal PurchaseCost { get; set; }
        [Source("inventories.purchaseDate")]
        public DateTime PurchaseDate { get; set; }
        [Source("inventories.purchaseOrderNumber")]
        public string PurchaseOrderNumber { get; set; }
    }
}
