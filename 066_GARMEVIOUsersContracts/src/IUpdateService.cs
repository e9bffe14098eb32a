/*
 * Contract returning an update path string for a principal and session id.
 */
using System;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Users.Contracts
{
    [TWExport]
    public interface IUpdateService
    {
        [TWExport]
        string GetUpdatePath(Principal p, Guid sessionId);
    }
}
