/*
 * Records one event raised for an org's integration settings, tagged with an IntegrationEventType,
 * a description and a timestamp with offset.
 */
using System;

namespace GARMEVIO.Integration.Contracts
{
    public class IntegrationEvent
    {
        public string OrgId { get; set; }

        public Guid IntegrationSettingsId { get; set; }

        public Guid IntegrationEventId { get; set; }

        public IntegrationEventType IntegrationEventType { get; set; }

        public string Description { get; set; }

        public DateTimeOffset CreatedOn { get; set; }
    }
}
