/*
 * Per-org replication record that tracks an Sr target by int account ID and a Bb target by Guid.
 * Each target has a started flag and a completed flag, each paired with a nullable timestamp.
 */
using System;

namespace GARMEVIO.Orgs.Contracts
{
    public class OrgReplicationDto
    {
        public string OrgId { get; set; }
        public int? SrAccountId { get; set; }
        public Guid? BbOrganizationId { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        public bool IsSrStarted { get; set; }
        public DateTimeOffset? SrStartedOn { get; set; }
        public bool IsSrCompleted { get; set; }
        public DateTimeOffset? SrCompletedOn { get; set; }
        public bool IsBbStarted { get; set; }
        public DateTimeOffset? BbStartedOn { get; set; }
        public bool IsBbCompleted { get; set; }
        public DateTimeOffset? BbCompletedOn { get; set; }
    }
}
