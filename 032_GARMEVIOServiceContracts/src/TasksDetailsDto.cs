/*
 * One flattened task row in camelCase. It can carry calibration spec fields, an inspection
 * pass/fail value, any of three nullable task ids and a taskType string.
 */
using System;

namespace GARMEVIO.Service.Contracts
{
    public class TasksDetailsDto
    {
        public Guid workOrderId { get; set; }
        public Guid? calibrationTaskId { get; set; }
        public Guid? calibrationSpecId { get; set; }
        /// <summary>
        /// The spec bounds are non-nullable doubles, so a row with no calibrationSpecId still holds
        /// 0 for both.
        /// </summary>
        public double calibrationSpecStdMin { get; set; }
        public double calibrationSpecStdMax { get; set; }
        public string calibrationSpecUnit { get; set; }
        public string calibrationSpecDescription { get; set; }
        /// <summary>
        /// isUsed is a string, not a bool like isDone below.
        /// </summary>
        public string isUsed { get; set; }        
        public bool isDone { get; set; }
        public int sequenceNumber { get; set; }
        public string description { get; set; }
        public decimal? estimatedHours { get; set; }
        public string createdBy { get; set; }
        public Guid createdById { get; set; }
        public DateTime createdOn { get; set; }
        public string modifiedBy { get; set; }
        public Guid modifiedById { get; set; }
        public DateTime modifiedOn { get; set; }
        public string inspectionPassFailValue { get; set; }
        public string taskType { get; set; }
        public Guid? serviceTaskId { get; set; }
        public Guid? inspectionTaskId { get; set; }
        public Guid? isPerformedById { get; set; }
        public string isPerformedBy { get; set; }
    }
}
