/*
 * Full record of one serialized tool under a master: identifiers, cost code, meter, flags, audit
 * fields, responsibility, vehicle licensing, purchase data and custom fields.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Stock.Contracts {
    public class UniqueTool {
        public Guid Id { get; set; }
        public string OrgId { get; set; }
        public Guid MasterId { get; set; }
        public string Number { get; set; }
        public string Barcode { get; set; }
        /// <summary>
        /// SerialNumber is the field QuantityTool lacks; the identity fields above it match that
        /// class.
        /// </summary>
        public string SerialNumber { get; set; }
        
        public string Notes { get; set; }
        public string CostCode { get; set; }
        public Guid? CostCodeId { get; set; }
        public string MeterLevel { get; set; }
        public string MeterUom { get; set; }
        public Guid? MeterUomId { get; set; }
        public bool IsBillable { get; set; }
        /// <summary>
        /// IsDeleted and IsInactive are separate flags, so either can be set without the other.
        /// </summary>
        public bool IsDeleted { get; set; }
        public bool IsInactive { get; set; }
        public string CreatedBy { get; set; }
        public Guid CreatedById { get; set; }
        public DateTime CreatedOn { get; set; }
        public string ModifiedBy { get; set; }
        public Guid ModifiedById { get; set; }
        public DateTime ModifiedOn { get; set; }
        public bool Enclosure { get; set; }
        public byte? SpecificTypeId { get; set; }
        public Guid? ResponsiblePartyId { get; set; }
        /// <summary>
        /// License plate, state, country, VIN and equipment hours are strings or nullable values,
        /// so each can be left empty.
        /// </summary>
        public string LicensePlate { get; set; }
        public DateTime? LicensePlateExpiration { get; set; }
        public string LicensePlateFuelCard { get; set; }
        public Guid? ItemStatusId { get; set; }
        public int? LicensePlateStateId { get; set; }
        public int? LicensePlateCountryId { get; set; }
        public string Vin { get; set; }
        public double? EquipmentHours { get; set; }
        public Guid? DepartmentId { get; set; }
        public Guid? ClassId { get; set; }
        public decimal? PurchaseCost { get; set; }
        public DateTime? PurchaseDate { get; set; }
        public DateTime? WarrantyDate { get; set; }
        public string PurchaseOrderNumber { get; set; }
        /// <summary>
        /// CustomField has no initializer and stays null until assigned; its values are untyped
        /// objects keyed by string.
        /// </summary>
        public Dictionary<string, object> CustomField { get; set; }
    }
}
