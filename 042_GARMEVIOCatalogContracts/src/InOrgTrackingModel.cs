/*
 * How an item is tracked within an organization: category and generic description by name and
 * nullable id, item type and tracking method as strings, bulk item details, and a non-nullable
 * ItemId.
 */
using System;

namespace GARMEVIO.Catalog.Contracts
{
    public class InOrgTrackingModel
    {
        public string Category { get; set; }
        public string GenericDescription { get; set; }
        public string ItemType { get; set; }
        public string TrackingMethod { get; set; }
        public string BulkItemNumber { get; set; }
        public string BulkItemBarcode { get; set; }
        public string BulkItemNotes { get; set; }
        public Guid? CategoryId { get; set; }
        public Guid? GenericDescriptionId { get; set; }
        public Guid ItemId { get; set; }
    }
}
