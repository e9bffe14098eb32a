/*
 * Flat read shape for one lost-and-found listing row. It joins the retired item's key fields,
 * descriptive item and model data, retirement and reinstatement details and the last scan
 * location. Nothing here computes or checks any value.
 */
using System;

namespace GARMEVIO.Stock.Contracts
{
    public class LostFoundBrowserViewDto
    {
        public string AssignedTo { get; set; }
        public Guid TwEntityId { get; set; }
        public Guid StockpointId { get; set; }
        public Guid? SupervisorId { get; set; }
        public string Description { get; set; }
        public Guid LostFoundId { get; set; }
        /// <summary>
        /// Retirement date is required, but reinstatement date is nullable, so a row not yet
        /// reinstated carries null there.
        /// </summary>
        public DateTime RetiredDate { get; set; }
        public string OrgId { get; set; }
        public Guid EntityId { get; set; }
        public int Quantity { get; set; }
        public bool PersonalIssue { get; set; }
        /// <summary>
        /// Unlike most item views, owner and return-to ids are nullable here.
        /// </summary>
        public Guid? OwnerId { get; set; }
        public Guid? ReturnToId { get; set; }
        public Guid? ItemStatusId { get; set; }
        public Guid? KitId { get; set; }
        public Guid? RetiedById { get; set; }
        public string ItemNumber { get; set; }
        public Guid ItemId { get; set; }
        public string BarCode { get; set; }
        public string SerialNumber { get; set; }
        public string KitNumber { get; set; }
        public string Manager { get; set; }
        public string Category { get; set; }
        public Guid CategoryId { get; set; }
        public Guid? ManufacturerId { get; set; }
        public string ItemType { get; set; }
        public string Model { get; set; }
        public string Upc { get; set; }
        public string Owner { get; set; }
        public string RetiredBy { get; set; }
        public string StatusCodeNumber { get; set; }
        public string SupervisorDesc { get; set; }
        public string ResponsiblePartyDesc { get; set; }
        public Guid? ReinstatedToId { get; set; }
        public string ReinstatedToDesc { get; set; }
        public Guid? ReinstatedById { get; set; }
        public string ReinstatedByDesc { get; set; }
        public DateTime? ReinstatedDate { get; set; }
        public string Reason { get; set; }
        public string StatusCodeDesc { get; set; }
        public byte ItemTypeId { get; set; }
        /// <summary>
        /// A DateTimeOffset, unlike the plain DateTime values elsewhere, so it keeps its UTC
        /// offset.
        /// </summary>
        public DateTimeOffset? LastScannedOn { get; set; }
        public string LastScanLocation { get; set; }
        public string LastScanArea { get; set; }
    }
}
