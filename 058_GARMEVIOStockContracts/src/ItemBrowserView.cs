/*
 * Flat read shape for one row of an item listing. It joins item, model, ownership and
 * classification fields into ids plus display strings, with no behaviour. Status and kit ids are
 * optional; the other Guid ids are not.
 */
using System;

namespace GARMEVIO.Stock.Contracts
{
    public class ItemBrowserView
    {
        public Guid ItemId{ get; set;}
        public string AssetId { get; set; }
        /// <summary>
        /// Not nullable, so an unassigned row shows Guid.Empty here while AssignedTo, a string, is
        /// null.
        /// </summary>
        public Guid AssignedToId { get; set; }
        public bool PersonalIssue { get; set; }
        public Guid? StatusId { get; set; }
        public Guid? KitId { get; set; }
        public Guid OwnerId { get; set; }
        public Guid ModelId { get; set; }
        public string Model { get; set; }
        public string ItemType { get; set; }
        public string Status { get; set; }
        public string Description { get; set; }
        public string ItemNumber { get; set; }
        public string MeterLevel { get; set; }
        public string AssignedTo { get; set; }
        /// <summary>
        /// A whole-number count. Each row carries its own quantity alongside the key-style fields
        /// above it.
        /// </summary>
        public int Quantity { get; set; }
        public string Owner { get; set; }
        public string Supervisor { get; set; }
        public string Manager { get; set; }
        public string KitNumber { get; set; }
        public string Manufacturer { get; set; }
        public string Barcode { get; set; }
        public string Category { get; set; }
        public Guid CategoryId { get; set; }
        public string Rfid { get; set; }
        public string ModelNumber { get; set; }
        public string SerialNumber { get; set; }
        public string Class { get; set; }
        public string Department { get; set; }
        public string ImageUrl { get; set; }
        public Guid MasterId { get; set; }
        public string ResponsibleParty { get; set; }        
    }
}
