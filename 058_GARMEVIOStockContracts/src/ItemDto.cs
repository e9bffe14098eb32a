/*
 * Plain item record holding identifiers, meter values, flags and audit stamps. Nothing here checks
 * that these values agree with one another.
 */
using System;

namespace GARMEVIO.Stock.Contracts
{
    public class ItemDto
    {
        public Guid Id { get; set; }
        public string OrgId { get; set; }
        public Guid MasterId { get; set; }
        public string Number { get; set; }
        public string Barcode { get; set; }
        public string SerialNumber { get; set; }
        public string Vin { get; set; }
        public string Notes { get; set; }
        public string CostCode { get; set; }
        public Guid? CostCodeId { get; set; }
        public string MeterLevel { get; set; }
        public string MeterUom { get; set; }
        public Guid? MeterUomId { get; set; }
        public bool IsBillable { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsInactive { get; set; }
        public string CreatedBy { get; set; }
        public Guid CreatedById { get; set; }
        /// <summary>
        /// The audit dates are non-nullable DateTime, so unset values default to DateTime.MinValue.
        /// </summary>
        public DateTime CreatedOn { get; set; }
        public string ModifiedBy { get; set; }
        public Guid ModifiedById { get; set; }
        public DateTime ModifiedOn { get; set; }
        public bool Enclosure { get; set; }
        /// <summary>
        /// An optional byte code, null when absent.
        /// </summary>
        public byte? SpecificTypeId { get; set; }


    }
}
