/*
 * A settable record of a miscellaneous charge for a cost center. It has optional cost code,
 * transaction and item links, GL charge and credit text, audit fields and posting state.
 */
namespace GARMEVIO.Billing.Contracts.Dtos
{
    using Enums;
    using System;

    public class MiscChargeDto
    {
        public Guid MiscChargeId { get; set; }
        public int EntryType { get; set; }
        public string OrgId { get; set; }
        public Guid CostCenterId { get; set; }
        public Guid? CostCodeId { get; set; }
        public decimal Charge { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ItemId { get; set; }
        public string GlCharge { get; set; }
        public string GlCredit { get; set; }
        public string Description { get; set; }
        public int? TransactionType { get; set; }
        public Guid CreatedById { get; set; }
        public DateTime CreatedOn { get; set; }
        public Guid ModifiedById { get; set; }
        public DateTime ModifiedOn { get; set; }
        /// <summary>
        /// Posted and PostingHeaderId are separate fields, and nothing in this class makes a posted
        /// charge have a header id or an unposted one have none.
        /// </summary>
        public bool Posted { get; set; }
        public Guid? PostingHeaderId { get; set; }
        public byte RateSheetEntryType { get; set; }
        public byte ItemGroupId { get; set; }
        public bool ApplyToMaxCharge { get; set; }
    }
}
