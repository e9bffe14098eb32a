/*
 * Joins a customer's identifiers, flags and grade with one of its orgs. The org fields are
 * nullable, so the org part of a row can be empty, with CustomerOrgId, IsProduction and
 * ExpirationDate left null.
 */
using System;

namespace GARMEVIO.Erp.Contracts
{
    public class CustomerOrgView
    {
        public Guid CustomerId { get; set; }
        public string NSNum { get; set; }
        public string SFNum { get; set; }
        public string SFId { get; set; }
        public string InternalId { get; set; }
        public bool IsPlatformCustomer { get; set; }
        public bool IsInternal { get; set; }
        public string Name { get; set; }
        public char? Grade { get; set; }
        public Guid? CustomerOrgId { get; set; }
        public string OrgId { get; set; }
        public bool? IsProduction { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public string Cluster { get; set; }
    }
}
