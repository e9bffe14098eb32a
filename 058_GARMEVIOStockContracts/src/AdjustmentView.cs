/*
 * Carries one stock adjustment for an item at a stockpoint, with the quantity change derived from
 * the current and new quantities.
 */
using System;

namespace GARMEVIO.Stock.Contracts
{
    /// <summary>
    /// Represents an adjustment at a stockpoint for an item
    /// </summary>
    public class AdjustmentView
    {
        public DateTime AdjustmentDate { get; set; }

        public int CurrentQuantity { get; set; }

        public int NewQuantity { get; set; }

        /// <summary>
        /// Negative when stock was reduced; e.g. current 10 and new 7 give -3.
        /// </summary>
        public int DeltaQuantity => NewQuantity - CurrentQuantity;

        public string Reason { get; set; }

        public string DocumentNumber { get; set; }

        public bool FullCount { get; set; }

        public string AdjustedBy { get; set; }

        public string StockLocation { get; set; }
    }
}
