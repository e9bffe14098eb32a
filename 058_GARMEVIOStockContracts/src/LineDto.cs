/*
 * One line of a transfer as plain properties. It links a transfer id to a source inventory key and
 * to target status, personal-issue and cost-assignment values, plus quantities, charge and meter
 * text.
 */
using System;

namespace GARMEVIO.Stock.Contracts
{
    public class LineDto
    {
        public Guid Id { get; set; }
        public string OrgId { get; set; }
        public Guid TransferId { get; set; }
        public string ItemNumber { get; set; }
        public char ItemType { get; set; }
        public ItemTransferStatus ItemTransferStatus { get; set; }
        public string Description { get; set; }
        public decimal? Charge { get; set; }
        public string Amount { get; set; }
        public string TwEntityCredit { get; set; }
        /// <summary>
        /// Typed as the DTO, not InventoryKey, so comparing two lines' keys uses reference
        /// equality, not field equality.
        /// </summary>
        public InventoryKeyDto FromKey { get; set; }
        public Guid? ToStatusCodeId { get; set; }
        public bool ToPersonalIssue { get; set; }
        public bool LostAndFound { get; set; }
        /// <summary>
        /// Previous quantity sits beside the new one. No logic here relates the two.
        /// </summary>
        public int Quantity { get; set; }
        public int PreviousQuantity { get; set; }
        public string Meter { get; set; }
        public Guid? ReturnToId { get; set; }
        public DateTime? ReturnDate { get; set; }
        public Guid? ToCenterId { get; set; }
        public string ToCenter { get; set; }
        public Guid? ToCodeId { get; set; }
        public string ToCode { get; set; }
        public Guid? FromCenterId { get; set; }
        public Guid? FromCodeId { get; set; }
        public Guid? ResponsiblePartyId { get; set; }
        public string SerialNumber { get; set; }


    }
}
