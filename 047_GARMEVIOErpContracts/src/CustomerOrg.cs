using System;

namespace GARMEVIO.Erp.Contracts
{
    /// <summary>
    /// One hosted instance of a customer; a customer can own many.
    /// </summary>
    public class CustomerOrg
    {
        // primary key.  this is the main thing clients care about.
        public Guid CustomerOrgId { get; set; }

        // foreign key to table Customer.CustomerId.
        public Guid CustomerId { get; set; }

        // cluster name
        public string Cluster { get; set; }

        // org id, unique across clusters, unique across non-deleted instances
        public string OrgId { get; set; }

        // manually defined in our database
        public bool IsLockedOutInCluster { get; set; }

        // manually defined in our database.
        // false => non-production instance that is our
        // number-one nemesis
        public bool IsProduction { get; set; }

        // manually defined in our database.
        // from facility license intatiations.
        public DateTime? ExpirationDate { get; set; }

    }
}
