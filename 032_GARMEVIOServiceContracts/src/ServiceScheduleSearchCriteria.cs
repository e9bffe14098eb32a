/*
 * Filters for the service schedule list. Every field is optional: stockpoint, an OnDate range,
 * assignee, item, model, work order number, open and scheduled flags, paging and an OrderColumn
 * name.
 */
using System;

namespace GARMEVIO.Service.Contracts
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
