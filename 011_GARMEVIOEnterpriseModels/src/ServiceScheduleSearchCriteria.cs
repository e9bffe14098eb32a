/*
 * Filter, paging and sort options for a service schedule search; each filter is nullable or a
 * string, so any of them can be left unset.
 */
using System;

namespace GARMEVIO.Enterprise.Models
{
	public class ServiceScheduleSearchCriteria
	{
		public Guid? StockpointId { get; set; }
		public DateTime? OnDateFrom { get; set; }

		public DateTime? OnDateTo { get; set; }

		public Guid? AssignedToId { get; set; }

		public string ItemNumber { get; set; }

		public string Model { get; set; }

		public string WorkOrderNumber { get; set; }

		public bool? IsOpen { get; set; }

		public bool? IsScheduled { get; set; }

		public int? Page { get; set; }

		public int? PageSize { get; set; }

		public string OrderColumn { get; set; }
	}
}
