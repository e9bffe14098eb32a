using System;

namespace GARMEVIO.Stock.Contracts
{
    /// <summary>
    /// Header of a transfer: from and to entities, cost centers and codes, who assigned and who
    /// delivered it. Lines travel beside it as LineDto / LineViewDto.
    /// </summary>
    public class HeaderDto
    {
        public Guid Id { get; set; }
        public string OrgId { get; set; }
        public Guid StockpointId { get; set; }
        public string Number { get; set; }
        public Guid FromId { get; set; }
        public Guid ToId { get; set; }
        public Guid? FromCenterId { get; set; }
        public Guid? FromCodeId { get; set; }
        public Guid? ToCenterId { get; set; }
        public Guid? ToCodeId { get; set; }
        public Guid AssignedById { get; set; }
        public DateTime AssignmentDate { get; set; }
        /// <summary>
        /// Null when nobody is recorded as having delivered the transfer.
        /// </summary>
        public Guid? DeliveredById { get; set; }
        public DateTime? ReturnDate { get; set; }
        public string Notes { get; set; }
        public string DocumentNumber { get; set; }
        public DateTime CreatedOn { get; set; }
        public bool Deleted { get; set; }
        public bool Inactive { get; set; }
        /// <summary>
        /// Where the transfer came from, as the byte value of TransferSource.
        /// </summary>
        public byte Source { get; set; }
        public Guid? ResponsiblePartyId { get; set; }
    }
}
