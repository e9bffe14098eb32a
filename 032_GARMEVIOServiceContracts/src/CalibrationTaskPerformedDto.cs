/*
 * Records one completed run of a calibration task, keyed by CalibrationTaskId. It holds actual
 * hours, optional cost center, cost code and service class ids, audit fields and the AsFound and
 * AsLeft readings.
 */
using System;

namespace GARMEVIO.Service.Contracts
{
    public class CalibrationTaskPerformedDto
    {
        public Guid CalibrationTaskPerformedId { get; set; }
        public Guid CalibrationTaskId { get; set; }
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
        /// <summary>
        /// AsFound and AsLeft are decimals while the StdMin and StdMax range in CalibrationSpecDto
        /// is double; IsPassedCalibration is stored as given and is not computed from them here.
        /// </summary>
        public decimal AsFound { get; set; }
        public decimal AsLeft { get; set; }
        public bool IsPassedCalibration { get; set; }
        public string OrgId { get; set; }        
    }
}
