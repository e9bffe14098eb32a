/*
 * Describes one past mapping of an external id to an internal Guid for an org and type, with its
 * date and source, the mapper's id and name, and the mapped item's name.
 */
using System;

namespace GARMEVIO.Integration.Contracts
{
    public class IntegrationMappingHistoryDto
    {
        public Guid MapHistoryId { get; set; }

        public string OrgId { get; set; }

        public DateTime MapDate { get; set; }

        public string Type { get; set; }

        public string ExternalId { get; set; }

        public Guid TwId { get; set; }

        public string MapSource { get; set; }

        public Guid MappedById { get; set; }

        public string MappedBy { get; set; }

        public string TwName { get; set; }
    }
}
