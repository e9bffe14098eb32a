/*
 * One charge line on a work order with decimal Qty and Cost and a ChargeType string. It has
 * optional links to a task number, a required part and a unit of measure, plus optional cost ids.
 */
using System;

namespace GARMEVIO.Service.Contracts
{
    public class WorkOrderChargeDto
    {
        public Guid WorkOrderChargeId { get; set; }
        public Guid WorkOrderId { get; set; }
        public string Description { get; set; }
        public decimal Qty { get; set; }
        public decimal Cost { get; set; }
        public string ChargeType { get; set; }
        public string Number { get; set; }
        public int? WorkOrderTaskNumber { get; set; }
        public Guid? WorkOrderRequiredPartId { get; set; }
        public string OrgId { get; set; } 
        public Guid? UomId { get; set; }
        public string UnitOfMeasure { get; set; }
        public Guid? CostCenterId { get; set; }
        public Guid? CostCodeId { get; set; }
        public Guid? ServiceClassId { get; set; }
        public DateTime? CreatedOn { get; set; }
        /// <summary>
        /// A non-nullable Guid, so it holds Guid.Empty when not set.
        /// </summary>
        public Guid DescriptionId { get; set; }
        
    }
}
