/*
 * A settable record of a cost center's billing calculation state. It holds the item group, cut-off
 * date, lock flag, status codes and texts, batch and rate sheet ids, and a count of held
 * transactions. Nearly every value-type field is nullable, so a row can arrive with most fields
 * unset.
 */
namespace GARMEVIO.Billing.Contracts.Dtos
{
    using System;

    public class BillingCalcCostCenterDto
    {
        #region Members

        public string CreatedBy { get; set; }

        public string CostCenter { get; set; }

        public byte? ItemGroupId { get; set; }

        public DateTime? CreatedOn { get; set; }

        public DateTime? CutOffDate { get; set; }

        public string Details { get; set; }

        public bool? Locked { get; set; }

        public Guid? StockpointId { get; set; }

        public byte? Status { get; set; }

        public Guid CostCenterId { get; set; }

        public string CostCenterNumber { get; set; }

        public Guid? CreatedById { get; set; }

        public string OrgId { get; set; }

        public Guid? RecordId { get; set; }

        public string StatusDesc { get; set; }

        public Guid? BatchId { get; set; }

        public Guid? RatesheetTools { get; set; }

        public Guid? RatesheetMaterials { get; set; }

        public int? TransactionsOnHold { get; set; }

        #endregion

        /// <summary>
        /// Status text and status code are kept as separate pairs for tools and materials, and
        /// nothing here keeps each text in step with its code.
        /// </summary>
        public string StatusTools { get; set; }

        public byte? StatusToolsCode { get; set; }

        public string StatusMaterials { get; set; }

        public byte? StatusMaterialsCode { get; set; }
    }
}
