/*
 * Full view of one tool returned to a client: identifiers, assignment and responsibility, model
 * details, ownership, status, meter, kit and BLE tag data.
 */
using System;

namespace GARMEVIO.Stock.Contracts {
    public class ToolInfoResponseDto {
        public string assetHash { get; set; }
        public Guid id { get; set; } // item id
        public string number { get; set; }
        public string barcode { get; set; }
        public string serial { get; set; }
        public Guid assignedToId { get; set; }
        public string assignedTo { get; set; }
        public Guid? responsiblePartyId { get; set; }
        public string responsibleParty { get; set; }
        public bool personalIssue { get; set; }
        /// <summary>
        /// returnDate is a string here, while ToolsDueForReturnDto keeps its return date as a
        /// nullable DateTime.
        /// </summary>
        public string returnDate { get; set; }
        public string description { get; set; }
        public string manufacturer { get; set; }
        public string model { get; set; }
        public Guid ownerId { get; set; }
        public string owner { get; set; }
        public string manager { get; set; }

        public Guid? departmentId { get; set; }
        public string itemType { get; set; }
        public Guid? itemStatusId { get; set; }
        public string binId { get; set; }
        public Guid? classId { get; set; }
        public string meterLevel { get; set; }
        public Guid? meterUomId { get; set; }
        public string kitNumber { get; set; }
        public string notes { get; set; }
        public Guid? lastTransferLineId { get; set; }
        public Guid? bleTagId { get; set; }

        public byte? bleTagType { get; set; }
        /// <summary>
        /// notLinkedBleTagId is a non-nullable Guid and reads as Guid.Empty when unset, unlike the
        /// nullable bleTagId.
        /// </summary>
        public Guid notLinkedBleTagId { get; set; }
    }
}
