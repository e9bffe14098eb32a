/*
 * Data shape of a recorded click event. It holds its id, a nullable entity id or anonymous user
 * id, org, session, install, version and module, plus a name and a Track or Screen type. It also
 * carries the source, free-form string properties and the recording time.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Business.Batch
{
    public enum ClickEventType
    {
        Track,
        Screen
    }

    public class ClickEvent
    {
        public Guid ClickEventId { get; set; }
        public Guid? EntityId { get; set; }
        public Guid? AnonUserId { get; set; }
        public string OrgId { get; set; }
        public Guid? SessionEventId { get; set; }
        public Guid? InstallId { get; set; }
        public string Version { get; set; }
        public string Module { get; set; }
        public string Name { get; set; }
        public ClickEventType Type { get; set; }
        public Source Source { get; set; }
        public Dictionary<string, string> Props { get; set; }
        public DateTime RecordedOn { get; set; }
    }
}
