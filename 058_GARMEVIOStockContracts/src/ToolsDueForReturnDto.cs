/*
 * One tool due for return, with its supervisor's name and email, the entity it returns to, and its
 * transfer line id.
 */
using System;

namespace GARMEVIO.Stock.Contracts {
    public class ToolsDueForReturnDto {
        public Guid Id { get; set; }
        public string OrgId { get; set; }
        public string ItemNumber { get; set; }
        public DateTime? ReturnDate { get; set; }
        /// <summary>
        /// RecordTimestamp and RecordIndex match the pair of the same names on
        /// ResponsibilityNotificationHistoryDto.
        /// </summary>
        public DateTimeOffset RecordTimestamp { get; set; }
        public Int64 RecordIndex { get; set; }
        public string SupervisorName { get; set; }
        public Guid SupervisorId { get; set; }
        public string SupervisorEmail { get; set; }
        public string ItemDescription { get; set; }
        public string ReturnTo { get; set; }
        public Guid ReturnToId { get; set; }
        public Guid TransferLineId { get; set; }
        public bool IsNotificationFlag { get; set; }
        public bool IsJobLocation { get; set; }
    }
}
