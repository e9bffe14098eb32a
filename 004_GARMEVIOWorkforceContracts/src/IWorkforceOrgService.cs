/*
 * Declares one operation that maps an organization creation request to its response.
 */
using GARMEVIO.Users.Client;

namespace GARMEVIO.Workforce.Contracts
{
    public interface IWorkforceOrgService
    {
        CreateWorkforceOrgResponse CreateWorkforceOrg(CreateWorkforceOrgRequest request);
    }
}
