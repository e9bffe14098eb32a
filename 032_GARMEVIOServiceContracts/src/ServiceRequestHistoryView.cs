/*
 * A row of service request history: the request's recorded fields plus a RecordTimestamp, a
 * RecordIndex and an optional EntityId.
 */
using System;

namespace GARMEVIO.Service.Contracts
{
    public class ServiceRequestHistoryView
    {
        public Guid ServiceRequestId { get; set; }
        public string OrganizationId { get; set; }
        /// <summary>
        /// RequestedById and CreatedById are non-nullable here, though they are nullable in
        /// ServiceRequestDto.
        /// </summary>
        public Guid RequestedById { get; set; }
        public Guid? DescriptionId { get; set; }
        public Guid? InventoryKey { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// Nullable; Status reads a null one as None.
        /// </summary>
        public ServiceRequestStatus? StatusId { get; set; }
        public int? Number { get; set; }
        public Guid CreatedById { get; set; }
        public DateTime CreatedOn { get; set; }
        public ServiceRequestStatus Status
        {
            // Returns None when StatusId is null.
            get => StatusId ?? ServiceRequestStatus.None;
        }
        /// <summary>
        /// DateTimeOffset keeps the offset, unlike the plain DateTime CreatedOn above.
        /// </summary>
        public DateTimeOffset RecordTimestamp { get; set; }
        public long RecordIndex { get; set; }
        public Guid? EntityId { get; set; }       
      
    }
}
