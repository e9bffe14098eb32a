/*
 * Gives the line shape that SearchPOLineModels returns inside PurchaseOrderLineSearchResult; it
 * adds the model number, description, manufacturer, SKU and an image URL to the line quantities.
 */
using System;

namespace GARMEVIO.Purchasing.Contracts
{
    public class PurchaseOrderLineModelDto
    {
        public Guid PurchaseOrderId { get; set; }
        public Guid LineId { get; set; }
        /// <summary>
        /// ModelId is nullable, so a line need not point at a model.
        /// </summary>
        public Guid? ModelId { get; set; }
        public string ItemType { get; set; }

        public string ModelNumber { get; set; }
        public string ModelDescription { get; set; }

        public string Model { get; set; }
        public string Manufacturer { get; set; }
        public string SKU { get; set; }

        public int QuantityOrdered { get; set; }
        public int QuantityReceived { get; set; }
        public int QuantityCancelled { get; set; }

        public string ImageUrl { get; set; }
    }
}
