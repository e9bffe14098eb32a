/*
 * Identifies the user by Id; every other field is nullable, so each can be left unset in a patch.
 */
using System;

namespace GARMEVIO.Workforce.Contracts
{
    public class PatchWorkforceUserRequest
    {
        public Guid Id { get; set; }

        public Guid? ReplicationId { get; set; }
        public DateTimeOffset? LastChangedOn { get; set; }
        public bool? IsReplicated { get; set; }
    }
}
