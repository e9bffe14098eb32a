/*
 * Links an org ID to its ERP customer Guid and the customer's name.
 */
using System;

namespace GARMEVIO.Orgs.Contracts
{
    public class OrgCustomer
    {
        public string OrgId { get; set; }
        public Guid ErpCustomerId { get; set; }
        public string CustomerName { get; set; }
    }
}
