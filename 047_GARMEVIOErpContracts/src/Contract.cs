/*
 * Describes one contract of a customer, with start and end as offsets; the two nullable ids link
 * it to the contract it renews and the one renewing it.
 */
using System;

namespace GARMEVIO.Erp.Contracts
{
    public class Contract
    {
        public Guid ContractId { get; set; }
        public Guid CustomerId { get; set; }
        public Guid? RenewsContractId { get; set; }
        public Guid? RenewedByContractId { get; set; }
        public string Status { get; set; }
        public string Notes { get; set; }
        public DateTimeOffset StartOn { get; set; }
        public DateTimeOffset EndOn { get; set; }
    }
}
