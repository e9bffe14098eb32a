/*
 * A settable header record for billing entries of one cost center and item group, with creation
 * and posting details.
 */
namespace GARMEVIO.Billing.Contracts
{
    using System;

    public class BillingEntryHeaderDto
    {
        public Guid BillingEntryHeaderId { get; set; }
        public string OrgId { get; set; }        
        public bool Temp { get; set; }
        public string Note { get; set; }
        public DateTime? CutOffDate { get; set; }
        public DateTime CreatedOn { get; set; }
        public Guid CreatedById { get; set; }
        public Guid CostCenterId { get; set; }
        public bool Postable { get; set; }
        /// <summary>
        /// PostedOn, PostedById and PostingNumber are nullable, so a header that is not posted can
        /// leave them null.
        /// </summary>
        public DateTime? PostedOn { get; set; }
        public Guid? PostedById { get; set; }
        public int? PostingNumber { get; set; }
        public int ItemGroupId { get; set; }
    }
}
