/*
 * Holds one link between an external record id and an internal Guid for an org and record type,
 * with who created it and when.
 */
using System;
using System.Collections.Concurrent;

namespace GARMEVIO.Integration.Contracts
{
    public class ExternalIdMapping
    {
        //Mapping Dictionary information
        public Guid RecordId { get; set; }

        public string OrgId { get; set; }

        public string Type { get; set; }

        public string ExternalId { get; set; }

        public Guid TWId { get; set; }

        public DateTime CreatedOn { get; set; }

        public Guid CreatedById { get; set; }
    }
}
