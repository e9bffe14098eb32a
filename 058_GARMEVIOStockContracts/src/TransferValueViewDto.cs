/*
 * One transfer line valued for reporting: date, stockpoint, dollar and replacement values, model,
 * item, quantity and direction.
 */
using System;

namespace GARMEVIO.Stock.Contracts {
    public class TransferValueViewDto {
        public DateTime AssignmentDate { get; set; }
        public string StockPoint { get; set; }
        /// <summary>
        /// Both money fields are decimal, and nothing here derives one from the other.
        /// </summary>
        public decimal DollarValue { get; set; }
        public string Model { get; set; }
        public string ItemNumber { get; set; }
        public decimal ReplacementCost { get; set; }
        public int Quantity { get; set; }
        public string Assignment { get; set; }
        public string TransferNumber { get; set; }
        public string Direction { get; set; }
    }
}
