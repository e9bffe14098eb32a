using System;

namespace GARMEVIO.Lists.Contracts
{
    /// <summary>
    /// Filter for list queries; every filter here is optional apart from the two flags.
    /// </summary>
    public class ListCriteria
    {
        /// <summary>
        /// Null applies no stockpoint filter.
        /// </summary>
        public Guid? StockpointId { get; set; }

        /// <summary>
        /// Optional. Filter list items by EntityType.
        /// </summary>
        public string EntityType { get; set; }

        /// <summary>
        /// True = this is a stockpoint
        /// False = this is NOT a stockpoint
        /// </summary>
        public bool IsStockpoint { get; set; }

        /// <summary>
        /// True = include soft deleted items
        /// False = do not include soft deleted items
        /// </summary>
        public bool Deleted { get; set; }
        /// <summary>
        /// One text value matched against either an item number or a barcode.
        /// </summary>
        public string ItemNumberOrBarcode { get; set; }

        /// <summary>
        /// BeginDate and EndDate are nullable, so either bound can be left open.
        /// </summary>
        public DateTime? BeginDate { get; set; }

        public DateTime? EndDate { get; set; }
    }
}
