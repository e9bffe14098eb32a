/*
 * Declares an authenticated exported service that adds an integration, named by a string, for a
 * principal.
 */
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Integration.Contracts
{
    [TWExport(requireAuthentication: true)]
    public interface IIntegrationHubService
    {
        [TWExport]
        void AddIntegration(Principal p, string integration);
    }
}
