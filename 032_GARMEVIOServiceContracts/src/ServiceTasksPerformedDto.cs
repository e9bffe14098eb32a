/*
 * Records one completed run of a service task, keyed by ServiceTaskId. It holds hours, the
 * performer, completion time, notes, optional cost ids and audit fields.
 */
using System;

namespace GARMEVIO.Service.Contracts
{
    public class ServiceTasksPerformedDto
    {
        public Guid ServiceTaskPerformedId { get; set; }
        public Guid ServiceTaskId { get; set; }
        /// <summary>
        /// Unlike the calibration and inspection versions, it has no pass or result field;
        /// ActualHours is a non-nullable decimal.
        /// </summary>
        public decimal ActualHours { get; set; }
        public Guid PerformedById { get; set; }
        public DateTime CompletedOn { get; set; }
        public string Notes { get; set; }
        public Guid? CostCenterId { get; set; }
        public Guid? CostCodeId { get; set; }
        public Guid? ServiceClassId { get; set; }
        public Guid CreatedById { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public Guid ModifiedById { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
        public string OrgId { get; set; }
    }
}
