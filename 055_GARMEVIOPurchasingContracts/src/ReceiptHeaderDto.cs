/*
 * Holds the header of one receipt against a purchase order: where, when and by whom the goods were
 * received, any notes, whether it is open, and audit fields.
 */
using System;

namespace GARMEVIO.Purchasing.Contracts
{
    public class ReceiptHeaderDto
    {
        /// <summary>
        /// Id and the audit fields are nullable, while PurchaseOrderId and ReceivedOn are not.
        /// </summary>
        public Guid? Id { get; set; }
        public string OrgId { get; set; }
        public string Number { get; set; }
        public Guid PurchaseOrderId { get; set; }

        public DateTime ReceivedOn { get; set; }

        public Guid ReceivedAtLocationId { get; set; }
        public string ReceivedAtNotes { get; set; }

        public Guid ReceivedByEntityId { get; set; }

        public string Notes { get; set; }

        public bool IsOpen { get; set; }

        public Guid? CreatedById { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? CreatedOn { get; set; }
        public Guid? ModifiedById { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime? ModifiedOn { get; set; }

        /// <summary>
        /// SourceId is a nullable byte, as on PurchaseOrderHeader.
        /// </summary>
        public byte? SourceId { get; set; }
    }
}
