/*
 * A settable record of one posted billing entry. It holds cut-off and posting dates, cost center
 * and cost code by name and by id, optional source ids, GL numbers, quantity, charges, hours and
 * rate, and item, category and model text.
 */
namespace GARMEVIO.Billing.Contracts
{
    using System;
    using Enums;

    public class PostingDetail
    {
        public Guid BillingEntryId { get; set; }
        public DateTime CutOffDate { get; set; }
        public DateTime PostedOn { get; set; }
        public string CostCenter { get; set; }
        public Guid CostCenterId { get; set; }
        public string CostCode { get; set; }
        public Guid CostCodeId { get; set; }
        /// <summary>
        /// FromEntityId, FromCenterId and FromCodeId are nullable, unlike CostCenterId and
        /// CostCodeId, so an entry can have no source recorded.
        /// </summary>
        public Guid? FromEntityId { get; set; }
        public Guid? FromCenterId {get; set;}
        public Guid? FromCodeId {get; set;}
        public string GLChargeNumber { get; set; }
        public string GLCreditNumber { get; set; }
        public BillingCalculationMethod BillingCalcMethod { get; set; }
        public int Quantity { get; set; }
        public decimal ChargeEach { get; set; }
        public decimal Hours { get; set; }
        public decimal RatePerHour { get; set; }
        public HourDetailsRate? HourDetailsRateId {get; set;}
        public Guid ItemId { get; set; }
        /// <summary>
        /// ItemType is a single char here, while the other contracts hold ItemType as a string, so
        /// mapping between them needs a conversion.
        /// </summary>
        public char ItemType { get; set; }
        public BillingEntryType BillingEntryType { get; set; }
        public ItemGroup ItemGroup { get; set; }
        public string MiscChargeDescription { get; set; }
        public string CostCenterNumber { get; set; }
        public string CostCodeNumber { get; set; }
        public string ModelDescription { get; set; }
        public DateTime TransferInDate { get; set; }
        public DateTime TransferOutDate { get; set; }
        public string CategoryNumber { get; set; }
        public string CategoryDescription { get; set; }
        public string ItemNumber { get; set; }
    }
}
