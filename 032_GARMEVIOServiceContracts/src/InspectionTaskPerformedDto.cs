/*
 * Records one completed run of an inspection task, keyed by InspectionTaskId. It holds actual
 * hours, the performer, optional cost center, cost code and service class ids, and audit fields.
 */
using System;

namespace GARMEVIO.Service.Contracts
{
    public class InspectionTaskPerformedDto
    {
        public Guid InspectionTaskPerformedId { get; set; }
        public Guid InspectionTaskId { get; set; }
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
        /// A plain flag set by whoever fills this object; nothing here derives it from
        /// PassFailValue.
        /// </summary>
        public bool IsPassedInspection { get; set; }
        public string OrgId { get; set; }        
    }
}
