/*
 * Describes one subscription of an org: its contract number and cancelled flag, product code,
 * optional asset and user caps, service dates, and two modification times, one for the
 * subscription and one for the contract.
 */
using System;

namespace GARMEVIO.Erp.Contracts
{
    public class OrgSubscriptionDto
    {
        public string OrgId { get; set; }
        public string SubscriptionId { get; set; }
        public string ContractNumber { get; set; }
        public bool ContractIsCancelled { get; set; }
        public DateTime? LastModifiedOn { get; set; }
        public string ProductCode { get; set; }
        public int? MaxAssets { get; set; }
        public int? MaxUsers { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? LastDayOfService { get; set; }
        public DateTime? ContractLastModifiedOn { get; set; }
    }
}
