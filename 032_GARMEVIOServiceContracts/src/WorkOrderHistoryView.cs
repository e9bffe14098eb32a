/*
 * A row of work order history joined with its service request. It keeps status codes as raw bytes
 * and exposes them as ServiceRequestStatus values.
 */
using System;

namespace GARMEVIO.Service.Contracts
{
    public class WorkOrderHistoryView
    {
        public Guid WorkOrderId { get; set; }
        public string OrgId { get; set; }
        public int Number { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public Guid ServiceRequestId { get; set; }
        public Guid ServiceDescriptionId { get; set; }
        public int? ServiceRequestNumber { get; set; }
        public string ServiceRequestNote { get; set; }
        public Guid ServiceRequestRequestedById { get; set; }
        public Guid ServiceRequestCreatedById { get; set; }
        public DateTime ServiceRequestCreatedOn { get; set; }
        public byte StatusId { get; set; }
        public byte ParentStatusId { get; set; }
        /// <summary>
        /// Both getters cast the byte straight to the enum, so a code with no named member comes
        /// back as an unnamed enum value rather than failing. An unset byte gives 0 and maps to
        /// whichever member has value 0, unlike ServiceRequestHistoryView, which maps a null status
        /// to None.
        /// </summary>
        public ServiceRequestStatus State { get => (ServiceRequestStatus)ParentStatusId; }
        public ServiceRequestStatus Status
        {
            get => (ServiceRequestStatus)StatusId;
        }
        public Guid? InventoryKey { get; set; }
        public Guid? EntityId { get; set; }
        public string Location { get; set; }
        public DateTimeOffset RecordTimestamp { get; set; }
        public long RecordIndex { get; set; }
    }
}
