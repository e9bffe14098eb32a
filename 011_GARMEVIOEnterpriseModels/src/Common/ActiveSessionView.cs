/*
 * Carries one session's identity, the user and client machine behind it, and when it was granted
 * and last verified. Source is nullable, so a session can exist without a recorded source.
 */
using System;

namespace GARMEVIO.Enterprise.Models.Common
{
    public class ActiveSessionView
    {
        public Guid SessionId { get; set; }
        public string OrgId { get; set; }
        public Guid UserId { get; set; }
        public string UserEmail { get; set; }
        public string UserDescription { get; set; }
        public string AppVersion { get; set; }
        public string OsVersion { get; set; }
        public string MachineName { get; set; }
        public DateTime GrantedOn { get; set; }
        public DateTime LastVerified { get; set; }
        public E.Source? Source { get; set; }
    }
}
