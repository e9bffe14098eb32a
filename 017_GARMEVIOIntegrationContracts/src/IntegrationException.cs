/*
 * Records one exception for an org's integration settings, with a free-text exception type, the
 * external id involved, a description and a timestamp with offset.
 */
using System;

namespace GARMEVIO.Integration.Contracts
{
    public class IntegrationException
    {
        public Guid IntegrationExceptionId { get; set; }

        public string OrgId { get; set; }

        public Guid IntegrationSettingsId { get; set; }

        public string IntegrationExceptionType { get; set; }

        public string ExternalId { get; set; }

        public string Description { get; set; }

        public DateTimeOffset CreatedOn { get; set; }
    }
}
