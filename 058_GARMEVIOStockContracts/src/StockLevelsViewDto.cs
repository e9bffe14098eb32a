/*
 * Flat row of stock level data for one master at one stockpoint, carrying ids next to display
 * names for supervisor, vendor and model details.
 */
using System;

namespace GARMEVIO.Stock.Contracts {
    public class StockLevelsViewDto {
        public string orgId { get; set; }
        public Guid stockpointId { get; set; }
        public Guid masterId { get; set; }
        public Guid? stockpointSupervisorId { get; set; }
        public string stockpointSupervisor { get; set; }
        /// <summary>
        /// stockLevel and qtyOnOrder read 0 when unset, while the three thresholds are nullable so
        /// a missing level stays distinct from a level of zero.
        /// </summary>
        public int stockLevel { get; set; }
        public int qtyOnOrder { get; set; }
        public int? lowLevel { get; set; }
        public int? targetLevel { get; set; }
        public int? highLevel { get; set; }
        public string stockpoint { get; set; }
        public string masterNumber { get; set; }
        public string model { get; set; }
        public string manufacturer { get; set; }
        public string masterCategory { get; set; }
        public string masterDescription { get; set; }
        public string itemType { get; set; }
        public string uomNumber { get; set; }
        public string uomDescription { get; set; }
        public string preferredVendor { get; set; }
        public Guid? preferredVendorId { get; set; }
    }
}
