/*
 * A plain service task on a work order, shaped like CalibrationTaskDto and InspectionTaskDto but
 * without a spec link or a pass/fail value.
 */
using System;

namespace GARMEVIO.Service.Contracts
{
    public class ServiceTasksDto
    {        
        public Guid ServiceTaskId { get; set; }
        public Guid WorkOrderId { get; set; }
        public bool IsDone { get; set; }
        public int SequenceNumber { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// EstimatedHours is a nullable float here, whereas the calibration and inspection task
        /// classes use a nullable decimal.
        /// </summary>
        public float? EstimatedHours { get; set; }
        public string CreatedBy { get; set; }
        public Guid CreatedById { get; set; }
        public DateTime CreatedOn { get; set; }
        public Guid ModifiedById { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime ModifiedOn { get; set; }      
        public string OrgId { get; set; }
        public Guid? IsPerformedById { get; set; }
        public string IsPerformedBy { get; set; }        
    }
}
