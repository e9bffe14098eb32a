/*
 * Per-user preference record with who last changed it and when, plus two boolean preferences.
 */
using System;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Users.Contracts
{
    public class UserPreferences
    {
        public string OrgId { get; set; }
        public Guid UserId { get; set; }
        /// <summary>
        /// ModifiedOn is a DateTimeOffset, so the offset is kept with the time.
        /// </summary>
        public DateTimeOffset ModifiedOn { get; set; }
        public Guid ModifiedById { get; set; }
        public bool AutoCheckExpressCheckInLines { get; set; }
        public bool HideRedirectMessage { get; set; }
        
    }
}
