/*
 * Short summary of one item: identifiers, description, manufacturer and model, assignee and its
 * ItemType.
 */
using GARMEVIO.Dto;
using System;

namespace GARMEVIO.Stock.Contracts {
    public class StockSummary {
        public Guid ItemId { get; set; }
        public string ItemNumber { get; set; }
        public string SerialNumber { get; set; }
        public string Barcode { get; set; }
        public string Description { get; set; }
        public string Manufacturer { get; set; }
        public string Model { get; set; }
        /// <summary>
        /// AssignedToId is non-nullable, so an unset value reads as Guid.Empty.
        /// </summary>
        public Guid AssignedToId { get; set; }
        public string AssignedTo { get; set; }
        public ItemType ItemType { get; set; }
    }
}
