/*
 * Pairs a UserGroupType with a string value.
 */
using GARMEVIO.Library.Export;

namespace GARMEVIO.Users.Contracts
{
    public class UserGroupDto
    {
        public UserGroupType UserGroupType { get; set; }
        public string Value { get; set; }
    }
}
