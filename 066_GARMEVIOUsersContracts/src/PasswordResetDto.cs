/*
 * Carries one password reset request: the user it is for, its Guid token, the target email and
 * cluster, the creation, expiry and reset times, whether it was used, and a message.
 */
using System;

namespace GARMEVIO.Users.Contracts {
    public class PasswordResetDto {
        public string OrgId { get; set; }
        public Guid UserId { get; set; }
        public string UserName { get; set; }
        public Guid Token { get; set; }
        public string Email { get; set; }
        public string Cluster { get; set; }
        public DateTimeOffset ExpirationDate { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        public DateTimeOffset ResetDate { get; set; }
        public bool Used { get; set; }
        public string Message { get; set; }
    }
}
