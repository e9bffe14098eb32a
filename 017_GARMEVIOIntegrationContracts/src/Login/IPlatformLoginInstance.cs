/*
 * Asks whether an email is free as a username, with an optional entity id.
 */
using System;

namespace GARMEVIO.Integration.Contracts.Login {
    public interface IPlatformLoginInstance {
        bool IsUsernameAvailable(string email, Guid? entityId);
    }
}
