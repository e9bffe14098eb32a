using System;
using System.Collections.Generic;

namespace GARMEVIO.Integration.Contracts
{
    /// <summary>
    /// Manage Integration Events - integrations notify subscribers of successfully completed exports and imports.
    /// </summary>
    public interface IIntegrationEventsService
    {
        /// <summary>
        /// Records an event against one integration settings row and returns the new event id.
        /// </summary>
        Guid Save(string orgId, Guid settingsId, IntegrationEventType eventType, string description);
        /// <summary>
        /// pageNumber and pageSize select the slice. The events are scoped by org and settings.
        /// </summary>
        IList<IntegrationEvent> GetPage(string orgId, Guid settingsId, int pageNumber, int pageSize);
        /// <summary>
        /// Finds the latest event of one type, for example the last success, to compare against the
        /// alert windows.
        /// </summary>
        IntegrationEvent FindMostRecent(string orgId, Guid integrationSettingsId, IntegrationEventType integrationEventType);
    }
}
