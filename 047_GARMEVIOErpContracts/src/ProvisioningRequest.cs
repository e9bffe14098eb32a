using System;

namespace GARMEVIO.Erp.Contracts
{
    /// <summary>
    /// A request to provision an org for a customer.
    /// </summary>
    public class ProvisioningRequest
    {
        public Guid CustomerId { get; set; }
        public string OrgId { get; set; }
        public string Status { get; set; }
        public DateTime CreatedOn { get; set; }
    }
}
