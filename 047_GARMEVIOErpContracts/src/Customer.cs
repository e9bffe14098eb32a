/*
 * Holds a customer record with identifiers from several systems, a nullable one-character grade,
 * and platform and internal flags, plus ContractSummary, which counts desktop, mobile and field
 * seats for one org id.
 */
using System;

namespace GARMEVIO.Erp.Contracts
{
    public class ContractSummary
    {
        public string OrgId { get; set; }



        public int DesktopCount { get; set; }
        public int MobileCount { get; set; }
        public int FieldCount { get; set; }
    }

    ////////////////////////////////////////////////////////////////////////////////
    public class Customer
    {
        public Guid CustomerId { get; set; }
        public string NSNum { get; set; }
        public string InternalId { get; set; }
        public string Name { get; set; }
        public char? Grade { get; set; }
        public string SForceId { get; set; }
        public DateTime? SForceLastModified { get; set; }
        public string SForceSalesforceNumber { get; set; }
        public bool IsPlatformCustomer { get; set; }
        public bool IsInternal { get; set; }
    }
}
