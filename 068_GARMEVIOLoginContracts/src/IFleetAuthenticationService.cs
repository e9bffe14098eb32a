/*
 * Contract for attempting a username and password login that returns a BasicAuthResponse.
 */
using GARMEVIO.Login.Contracts.Fleetwatcher;

namespace GARMEVIO.Login.Contracts
{
    public interface IFleetAuthenticationService
    {
        BasicAuthResponse TryLogin(string username, string password);
    }
}
