/*
 * Contract that begins deleting an org on behalf of a principal and returns a Guid.
 */
using System;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Orgs.Contracts
{
    public interface IOrgDeleteService
    {
        Guid BeginDeleteOrgJob(Principal principal, string orgId);
    }
}
