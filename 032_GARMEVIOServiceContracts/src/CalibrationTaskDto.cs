/*
 * Plain property bag for one calibration task on a work order. It holds audit fields and links by
 * CalibrationSpecId to a spec such as the one CalibrationSpecDto carries.
 */
using System;

namespace GARMEVIO.Service.Contracts
{
    public class CalibrationTaskDto
    {
        public Guid CalibrationTaskId { get; set; }
        public Guid WorkOrderId { get; set; }
        public bool IsDone { get; set; }
        public int SequenceNumber { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Nullable, so a task may carry no estimate; it is a decimal here, unlike the nullable
        /// float in ServiceTasksDto.
        /// </summary>
        public decimal? EstimatedHours { get; set; }
        public string CreatedBy { get; set; }
        public Guid CreatedById { get; set; }
        public DateTime CreatedOn { get; set; }
        public string ModifiedBy { get; set; }
        public Guid ModifiedById { get; set; }
        public DateTime ModifiedOn { get; set; }
        public Guid CalibrationSpecId { get; set; }        
        public string OrgId { get; set; }
        public Guid? IsPerformedById { get; set; }
        public string IsPerformedBy { get; set; }        
    }
}
