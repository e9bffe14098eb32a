/*
 * User status row: org, user name, and approved, locked-out, deleted and inactive flags.
 */
namespace GARMEVIO.Users.Contracts
{
    public class UserViewDto
    {
        public string OrgId { get; set; }
        public string UserName { get; set; }
        public bool IsApproved { get; set; }
        public bool IsLockedOut { get; set; }
        public bool Deleted { get; set; }
        public bool Inactive { get; set; }
    }
}
