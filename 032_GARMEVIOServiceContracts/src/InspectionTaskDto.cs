/*
 * Plain property bag for one inspection task on a work order, shaped like CalibrationTaskDto but
 * with PassFailValue in place of a calibration spec link.
 */
using System;

namespace GARMEVIO.Service.Contracts
{
    public class InspectionTaskDto
    {
        public Guid InspectionTaskId { get; set; }
        public Guid WorkOrderId { get; set; }
        public bool IsDone { get; set; }
        public int SequenceNumber { get; set; }
        public string Description { get; set; }
        public decimal? EstimatedHours { get; set; }
        public string CreatedBy { get; set; }
        public Guid CreatedById { get; set; }
        public DateTime CreatedOn { get; set; }
        public string ModifiedBy { get; set; }
        public Guid ModifiedById { get; set; }
        public DateTime ModifiedOn { get; set; }
        /// <summary>
        /// Held as a free string; nothing here limits the values it may take.
        /// </summary>
        public string PassFailValue { get; set; }        
        public string OrgId { get; set; }
        public Guid? IsPerformedById { get; set; }
        public string IsPerformedBy { get; set; }        
    }
}
