/*
 * Lists one superuser by id and email, with their permissions and their created, deleted and
 * last-verified times; only the last two times are nullable.
 */
using System;

namespace GARMEVIO.Users.Contracts {
    public class SuperuserView {
        public Guid SuperuserId { get; set; }
        public string Email { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        public DateTimeOffset? DeletedOn { get; set; }
        public DateTimeOffset? LastVerifiedOn { get; set; }
        public SuperuserPermissions Permissions { get; set; }
    }
}
