/*
 * Lease or rental contract details for one item as plain properties: dates, vendor, amounts, rate
 * and free-text terms.
 */
using System;

namespace GARMEVIO.Stock.Contracts
{
    public class LeaseRentalContractDto
    {
        public Guid RecordId { get; set; }
        public Guid ItemId { get; set; }
        public string UnitId { get; set; }
        public Guid? VendorId { get; set; }
        public string Vendor { get; set; }
        public string Requisition { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? Reminder { get; set; }
        public string Contract { get; set; }
        /// <summary>
        /// Both Type and RateUnit pair a nullable byte code with a separate description string.
        /// Nothing here keeps the two in step.
        /// </summary>
        public byte? Type { get; set; }
        public string TypeDescription { get; set; }
        public string Term { get; set; }
        public decimal? LeaseAmount { get; set; }
        public decimal? Residual { get; set; }
        public decimal? Rate { get; set; }
        public byte? RateUnit { get; set; }
        public string RateUnitDescription { get; set; }
        public string Comments { get; set; }
    }
}
