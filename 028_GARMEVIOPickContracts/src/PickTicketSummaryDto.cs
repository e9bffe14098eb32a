/*
 * Holds one entry of a GetPickTicketSummaries page, flattening each referenced party, cost center
 * and cost code into an id plus display text. RequestDate is the field behind that call's default
 * sort order.
 */
using System;

namespace GARMEVIO.Pick.Contracts
{
    public class PickTicketSummaryDto
    {
        public Guid Id { get; set; }
        public Guid FromId { get; set; }
        public string From { get; set; }
        public Guid ForId { get; set; }
        public string For { get; set; }
        public Guid? RequestedById { get; set; }
        public string RequestedBy { get; set; }
        public Guid? FromCostCenterId { get; set; }
        public string FromCostCenter { get; set; }
        public Guid? ForCostCenterId { get; set; }
        public string ForCostCenter { get; set; }
        public Guid? FromCostCodeId { get; set; }
        public string FromCostCode { get; set; }
        public Guid? ForCostCodeId { get; set; }
        public string ForCostCode { get; set; }
        public DateTime RequestDate { get; set; }
        public DateTime? DueDate { get; set; }
        public string Note { get; set; }
        public int Number { get; set; }
        public string Status { get; set; }
        public DateTime CreatedOn { get; set; }
        /// <summary>
        /// This is not nullable, although HeaderDto.ModifiedOn is, so whatever fills it must supply
        /// a value for headers whose ModifiedOn is null.
        /// </summary>
        public DateTime ModifiedOn { get; set; }
    }
}
