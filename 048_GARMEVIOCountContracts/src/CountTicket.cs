/*
 * Stored record of a count ticket: where the count happens, its number and summary, a status, a
 * deleted flag, and who created and last changed it.
 */
using System;

namespace GARMEVIO.Count.Contracts
{
    /// <summary>
    /// Represents the count event or summary to be counted.
    /// </summary>
    public class CountTicket
    {
        public Guid Id { get; set; }
        public DateTime? ClosedOn { get; set; }
        public Guid CountLocationId { get; set; }
        public string Summary { get; set; }
        public string TicketNumber { get; set; }
        /// <summary>
        /// Held as a byte here, while CountTicketDto carries the status as an int.
        /// </summary>
        public byte StatusId { get; set; }
        public bool IsDeleted { get; set; }
        /// <summary>
        /// Nullable int, while Create takes its sourceId as a non-null byte.
        /// </summary>
        public int? SourceId { get; set; }
        public DateTime CreatedOn { get; set; }
        public Guid CreatedById { get; set; }
        public DateTime ModifiedOn { get; set; }
        public Guid ModifiedById { get; set; }
    }
}
