/*
 * Gives a flattened read model of a contract: the customer name, term length and total in cents,
 * the totals of the contracts it renews and is renewed by, and the reason and dates of any
 * cancellation.
 */
using System;

namespace GARMEVIO.Erp.Contracts
{
    public class ContractView
    {
        public string Customer { get; set; }
        public DateTimeOffset StartOn { get; set; }
        public DateTimeOffset EndOn { get; set; }
        public int TotalCents { get; set; }
        public int TermMonths { get; set; }
        public string Status { get; set; }
        public string Notes { get; set; }
        public Guid ContractId { get; set; }
        public Guid CustomerId { get; set; }
        public Guid? RenewsContractId { get; set; }
        public int RenewsTotalCents { get; set; }
        public Guid? RenewedByContractId { get; set; }
        public int RenewedByTotalCents { get; set; }
        public string CancellationReason { get; set; }
        public DateTime? CancellationNoticeOn { get; set; }
        public DateTime? CancellationCreatedOn { get; set; }

    }
}
