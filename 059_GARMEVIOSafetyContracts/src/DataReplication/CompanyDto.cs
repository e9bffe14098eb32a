using System;
using GARMEVIO.Safety.Contracts.Entity;

namespace GARMEVIO.Safety.Contracts.DataReplication
{
    /// <summary>
    /// Adds the replication fields to EntityDto; the other replication DTOs declare these same
    /// three fields themselves.
    /// </summary>
    public class CompanyDto : EntityDto
    {
        /// <summary>
        /// Flag to check if the data is replicated.
        /// </summary>
        public bool IsReplicated { get; set; }

        /// <summary>
        /// ID of the replicated data.
        /// </summary>
        public Guid ReplicationId { get; set; }
        /// <summary>
        /// Last modified datetime.
        /// </summary>
        public DateTimeOffset LastChangedOn { get; set; }
    }
}
