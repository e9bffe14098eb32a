/*
 * Flat report row for one line of a transfer, combining header data, item and model details, every
 * party involved, and the from and to cost centers and codes. Most parties appear as an entity id,
 * a display name and a number.
 */
using System;

namespace GARMEVIO.Stock.Contracts {
    public class TransferCustomReportDto {
        public string Number { get; set; }
        public DateTime? AssignedOn { get; set; }
        public DateTime? CreatedOn { get; set; }
        public string TransferredFrom { get; set; }
        public string TransferredTo { get; set; }
        public string TransferredBy { get; set; }
        public string DeliveredBy { get; set; }
        public string DocumentNumber { get; set; }
        public int Qty { get; set; }
        public string ItemNumber { get; set; }
        
        public string Description { get; set; }
        public string Manufacturer { get; set; }
        public string Model { get; set; }
        public int? Year { get; set; }

        public Guid TransferHeaderId { get; set; }

        /// <summary>
        /// Entity ids for stockpoint, transferred to, transferred by, delivered by and transferred
        /// from are non-nullable and read Guid.Empty when unset; only SignedByEntityId is nullable.
        /// </summary>
        public Guid StockpointEntityId { get; set; }
        public string Stockpoint { get; set; }
        public string StockpointNumber { get; set; }

        public Guid TransferredToEntityId { get; set; }
        public string TransferredToNumber { get; set; }

        public Guid TransferredByEntityId { get; set; }
        public string TransferredByNumber { get; set; }

        public Guid DeliveredByEntityId { get; set; }
        public string DeliveredByNumber { get; set; }

        public string Notes { get; set; }
        public Guid? SignedByEntityId { get; set; }
        public string SignedBy { get; set; }
        public string SignedByNumber { get; set; }
        /// <summary>
        /// ReturnOn and TransferLineReturnOn are two separate nullable dates, and nothing here
        /// relates them.
        /// </summary>
        public DateTime? ReturnOn { get; set; }
        public Guid TransferredFromEntityId { get; set; }
        public string TransferredFromNumber { get; set; }

        public string Meter { get; set; }
        public DateTime? TransferLineReturnOn { get; set; }

        /// <summary>
        /// Cost center and cost code ids are nullable on both sides, so any of the four can be
        /// absent.
        /// </summary>
        public Guid? FromCostCenterId { get; set; }
        public string FromCostCenter { get; set; }
        public string FromCostCenterNumber { get; set; }

        public Guid? FromCostCodeId { get; set; }
        public string FromCostCode { get; set; }
        public string FromCostCodeNumber { get; set; }

        public Guid? ToCostCenterId { get; set; }
        public string ToCostCenter { get; set; }
        public string ToCostCenterNumber { get; set; }

        public Guid? ToCostCodeId { get; set; }
        public string ToCostCode { get; set; }
        public string ToCostCodeNumber { get; set; }
        /// <summary>
        /// ItemId and ModelId are non-nullable, while Year above is a nullable int.
        /// </summary>
        public Guid ItemId { get; set; }
        public string ItemBarcode { get; set; }
        public string SerialNumber { get; set; }
        public Guid ModelId { get; set; }
        public string Type { get; set; }
        public string MasterNumber { get; set; }
        public string Category { get; set; }
        public string OrgId { get; set; }
    }
}
