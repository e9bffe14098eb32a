/*
 * Record of a session: id and token, owning user and org, the credentials and client details it
 * was opened with, timing fields, and deletion, impersonation and temporary markers.
 */
using System;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Users.Contracts
{
    public class SessionDto
    {
        public Guid SessionId { get; set; }
        public string Token { get; set; }
        public Guid UserId { get; set; }
        public string OrgId { get; set; }
        public bool Deleted { get; set; }
        public Guid AccessKey { get; set; }
        /// <summary>
        /// DeviceId is a string here, unlike the Guid? in SessionCredentialsDto.
        /// </summary>
        public string DeviceId {get;set;}
        public int? SourceId { get; set; }
        public string ResourceHash { get; set; }
        public string ResourceName { get; set; }
        public string ResourceDescription { get; set; }
        public string LicenseType { get; set; }
        public double? TimeOffset { get; set; }
        public string AppVersion { get; set; }
        public string OsVersion { get; set; }
        public string FrameworkVersion { get; set; }
        public string OsBitness { get; set; }
        public string AppBitness { get; set; }
        /// <summary>
        /// GrantedOn and LastVerified are DateTime values without an offset, so their time zone
        /// depends on whoever writes them.
        /// </summary>
        public DateTime GrantedOn { get; set; }
        public DateTime LastVerified { get; set; }
        /// <summary>
        /// PollInterval and TTLSeconds are both ints; only TTLSeconds names its unit.
        /// </summary>
        public int PollInterval { get; set; }
        public int TTLSeconds { get; set; }
        public Guid? DeletedById { get; set; }
        /// <summary>
        /// IsImpersonation and IsSsoImpersonation are kept as two independent flags.
        /// </summary>
        public bool IsImpersonation { get; set; }
        public bool IsSsoImpersonation { get; set; }
        public bool IsTemporary { get; set; }
        public Guid? PinnedLocationId { get; set; }
    }
}
