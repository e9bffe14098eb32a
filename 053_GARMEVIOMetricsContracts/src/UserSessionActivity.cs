/*
 * One user's logon summary within an org, as returned by GetUserSessions. Counts and logon dates
 * are tracked separately for desktop, cloud and platform.
 */
using System;

namespace GARMEVIO.Metrics.Contracts
{
    public class UserSessionActivity
    {
        public string OrgId { get; set; }
        public string OrganizationName { get; set; }
        public string Tier { get; set; }
        public int MaxAssets { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string UserName { get; set; }
        public string Email { get; set; }
        public bool NoDesktopAccess { get; set; }
        /// <summary>
        /// The count, last logon and days-since values for each channel are nullable, so a channel
        /// with no logons can be null instead of zero.
        /// </summary>
        public int? DesktopCount { get; set; }
        public DateTime? LastDesktopLogon { get; set; }
        public int? DaysFromLastDesktopLogon { get; set; }
        public int? CloudCount { get; set; }
        public DateTime? LastCloudLogon { get; set; }
        public int? DaysFromLastCloudLogon { get; set; }
        public int? PlatformCount { get; set; }
        public DateTime? LastPlatformLogon { get; set; }
        public int? DaysFromLastPlatformLogon { get; set; }
    }
}
