using System;
using System.Collections.Generic;

namespace GARMEVIO.Integration.Contracts
{
    /// <summary>
    /// Manage Integration Exceptions - integrations notify subscribers of issues and report exceptions when needed.
    /// </summary>
    public interface IIntegrationExceptionsService
    {
        /// <summary>
        /// externalId names the record that failed. Saving returns the new exception id.
        /// </summary>
        Guid Save(string orgId, Guid settingsId, string exceptionType, string externalId, string description);
        /// <summary>
        /// Exceptions are paged per org and settings, the same way events are.
        /// </summary>
        IList<IntegrationException> GetPage(string orgId, Guid settingsId, int pageNumber, int pageSize);
    }
}
