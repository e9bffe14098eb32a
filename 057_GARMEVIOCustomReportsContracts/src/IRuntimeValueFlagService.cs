/*
 * Turns a runtime value name into a string for the given principal.
 */
using GARMEVIO.Users.Client;

namespace GARMEVIO.CustomReports.Contracts {
    public interface IRuntimeValueFlagService {
        string Get(string runtimeValue, Principal principal);
    }
}
