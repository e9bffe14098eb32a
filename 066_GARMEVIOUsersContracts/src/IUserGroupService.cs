/*
 * Contract listing the users of an org that match a UserGroupDto.
 */
using System.Collections.Generic;

namespace GARMEVIO.Users.Contracts
{
	public interface IUserGroupService
	{
		List<User> GetAll(string orgId, UserGroupDto userGroup);
	}
}
