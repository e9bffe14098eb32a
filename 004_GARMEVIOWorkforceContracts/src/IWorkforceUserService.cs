/*
 * Declares user creation, patching and highest or lowest position lookups, each scoped to an
 * organization passed as a string rather than a Guid.
 */
using System;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Workforce.Contracts
{
    public interface IWorkforceUserService
    {
        CreateWorkforceUserResponse CreateWorkforceUser(string orgId, CreateWorkforceUserRequest request);

        Guid? GetLowestPositionId(string orgId);

        Guid? GetHighestPositionId(string orgId);

        void PatchWorkforceUser(string orgId, PatchWorkforceUserRequest request);
    }
}
