/*
 * Holds one transfer header row read by GetTransferHeaders. It flattens each party, cost center
 * and cost code into an id and text pair, where TransferHeader uses KeyValue. RecordTimestamp and
 * RecordIndex are the values passed back as the cursor for the next call.
 */
using System;

namespace GARMEVIO.Pick.Contracts
{
    public class TransferHeaderDto
    {
        public Guid TransferId { get; set;}
        public string OrganizationId { get; set; }
        public Guid StockpointId { get; set;}
        public string TransferNumber { get; set; }
        public Guid TwEntityIdFrom { get; set; }
        public string TwEntityFrom { get; set; }
        public Guid TwEntityIdTo { get; set; }
        public string TwEntityTo { get; set; }
        public Guid? CostCenterIdFrom { get; set; }
        public string CostCenterFrom { get; set; }
        public Guid? CostCenterIdTo { get; set; }
        public string CostCenterTo { get; set; }
        public Guid? CostCodeIdFrom { get; set; }
        public Guid? CostCodeIdTo { get; set; }
        public string CostCodeTo { get; set; }
        public Guid AssignedById { get; set; }
		public string AssignedBy { get; set; }
		public DateTime AssignmentDate { get; set; }
        public Guid? DeliveredById { get; set; }
		public string DeliveredBy { get; set; }
		public DateTime? ReturnDate { get; set; }
        public string Notes { get; set; }
        public string DocNumber { get; set; }
        public DateTime CreatedOn { get; set; }
        /// <summary>
        /// Deleted and Inactive are bool?, so a row can leave either flag unset as well as true or
        /// false.
        /// </summary>
        public bool? Deleted { get; set; }
        public bool? Inactive { get; set; }
        public Guid? Signee { get; set; }
        public int? SourceId { get; set; }
        public Guid? ResponsiblePartyId { get; set; }
        /// <summary>
        /// This is a DateTime, while GetTransferHeaders takes lastRecordTimestamp as a
        /// DateTimeOffset. C# converts implicitly and reads an Unspecified or Local Kind as local
        /// time, so the Kind stored here decides the offset that is sent back.
        /// </summary>
        public DateTime RecordTimestamp { get; set; }
        public long RecordIndex { get; set; }
        public string CostCodeFrom { get;  set; }
		public string ResponsibleParty { get; set; }
	}    
}
