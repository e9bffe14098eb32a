/*
 * Records one login attempt's lock result for an org and entity, with the machine name, the tries
 * left and the minutes remaining on any lock.
 */
using System;

namespace GARMEVIO.Users.Contracts {
    public class LoginHistoryDto {
        public LoginLockResult LoginLockResultId { get; set; }
        public string OrgId { get; set; }
        public Guid EntityId { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        public int LockMinutesRemaining { get; set; }
        public string MachineName { get; set; }
        public int TriesLeft { get; set; }
    }
}
