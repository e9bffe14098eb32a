/*
 * Contract with a single check of whether a username is available, with an optional entity id.
 */
using System;

namespace GARMEVIO.Users.Contracts
{
    public interface IClusterUserService
    {
        bool IsUsernameAvailable(string username, Guid? entityId);
    }
}
