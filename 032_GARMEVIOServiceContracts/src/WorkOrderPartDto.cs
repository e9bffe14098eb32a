/*
 * Mutable data carrier for one required part on a work order. It holds identifiers, descriptive
 * text, quantities, and optional cost and service classification. It has no behavior or validation
 * of its own.
 */
using System;

namespace GARMEVIO.Service.Contracts
{
    public class WorkOrderPartDto
    {
        public Guid WorkOrderRequiredPartId { get; set; }
        public Guid WorkOrderId { get; set; }
        public Guid MasterId { get; set; }
        public string Description { get; set; }
        public string Number { get; set; }
        public string Model { get; set; }
        public int EstimatedQty { get; set; }
        /// <summary>
        /// Nullable, unlike EstimatedQty, so a missing actual count stays distinct from zero.
        /// </summary>
        public int? ActualQty { get; set; }
        public Guid? FromId { get; set; }
        public Guid? CostCenterId { get; set; }
        public string CostCenter { get; set; }
        public Guid? CostCodeId { get; set; }
        public string CostCode { get; set; }
        public Guid? ServiceClassId { get; set; }
        public string ServiceClass { get; set; }
        public DateTime? CreatedOn { get; set; }
        public string OrgId { get; set; }
    }
}
