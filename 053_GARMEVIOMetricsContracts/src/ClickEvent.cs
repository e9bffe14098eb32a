/*
 * One recorded click event, of either the track or the screen kind, tied to an entity, an org and
 * a client source. IClickEventService.Find returns these rows.
 */
using System;

namespace GARMEVIO.Metrics.Contracts
{
	public class ClickEvent
	{
		public Guid EntityId { get; set; }

		public string OrgId { get; set; }

		public string Version { get; set; }

		public string Module { get; set; }

		public string Name { get; set; }

		public ClickEventType Type { get; set; }

		public Source Source { get; set; }

		/// <summary>
		/// Props is a single string here, although IClickEventService.Save takes props as a
		/// dictionary.
		/// </summary>
		public string Props { get; set; }

		public DateTime RecordedOn { get; set; }

		public DateTime CreatedOn { get; set; }
    }
}
