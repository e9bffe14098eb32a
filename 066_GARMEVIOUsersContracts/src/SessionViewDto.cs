/*
 * Display row for a session that joins session fields with the user's email and description and a
 * machine name.
 */
using System;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Users.Contracts
{
    public class SessionViewDto
    {
        public Guid SessionId { get; set; }
        public string OrgId { get; set; }
        public Guid UserId { get; set; }
        public string UserEmail { get; set; }
        public string UserDescription { get; set; }
        public string AppVersion { get; set; }
        public string OsVersion { get; set; }
        public string MachineName { get; set; }
        /// <summary>
        /// These are plain DateTime values, the same as in SessionDto.
        /// </summary>
        public DateTime GrantedOn { get; set; }
        public DateTime LastVerified { get; set; }
        /// <summary>
        /// Source is nullable here but not in UserAppVersion, so a session row may have no source.
        /// </summary>
        public Source? Source { get; set; }
        public bool IsImpersonation { get; set; }
        public bool IsTemporary { get; set; }
        public string FrameworkVersion { get; set; }
        public string OsBitness { get; set; }
        public string AppBitness { get; set; }
    }
}
