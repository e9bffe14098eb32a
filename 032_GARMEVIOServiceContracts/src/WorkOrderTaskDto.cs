/*
 * Mutable data carrier for one work-order task, with a completion flag, an ordering number and an
 * optional hour estimate; no validation is done.
 */
using System;

namespace GARMEVIO.Service.Contracts
{
    public class WorkOrderTaskDto
    {
        public Guid TaskId { get; set; }
        public string TaskType { get; set; }
        public Guid WorkOrderId { get; set; }
        public bool IsDone { get; set; }
        public int SequenceNumber { get; set; }
        public string Description { get; set; }
        public decimal? EstimatedHours { get; set; }
        public string OrgId { get; set; }
    }
}
