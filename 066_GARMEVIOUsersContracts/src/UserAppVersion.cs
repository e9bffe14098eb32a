/*
 * Per-user row with the app version, org, names, email, Source and a LastVerified time.
 */
using System;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Users.Contracts
{
    public class UserAppVersion
    {
        public Guid UserId { get; set; }
        public string OrgId { get; set; }
        public string UserName { get; set; }
        public string Email { get; set; }
        public string AppVersion { get; set; }
        /// <summary>
        /// Source is non-nullable here, unlike SessionViewDto, so every row has a value.
        /// </summary>
        public Source Source { get; set; }
        public DateTime LastVerified { get; set; }
    }
}
