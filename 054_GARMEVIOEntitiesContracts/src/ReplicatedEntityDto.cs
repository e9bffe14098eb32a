/*
 * Extends EntityDto with a replication flag, a replication id and a last-change time that keeps
 * its offset.
 */
using System;

namespace GARMEVIO.Entities.Contracts
{
    public class ReplicatedEntityDto : EntityDto
    {
        public bool IsReplicated { get; set; }

        public Guid ReplicationId { get; set; }

        public DateTimeOffset LastChangedOn { get; set; }
    }
}
