/*
 * Holds one cancellation record in two shapes. Cancellation refers to the customer only by
 * CustomerId, while CancellationView adds the customer name as a string beside the same fields.
 * Approval and rescinding are each optional, so their dates are nullable and IsRescinded flags the
 * latter.
 */
using System;

namespace GARMEVIO.Erp.Contracts
{
    public class CancellationView
    {
        public Guid CancellationId { get; set; }
        public string Customer { get; set; }
        public Guid CustomerId { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime NoticeDate { get; set; }
        public DateTime LastDay { get; set; }
        public string Reason { get; set; }
        public string Notes { get; set; }
        public string ApprovedBy { get; set; }
        public DateTime? ApprovedOn { get; set; }
        public bool IsRescinded { get; set; }
        /// <summary>
        /// Nullable to match IsRescinded, which is a plain bool; nothing in this type keeps the two
        /// in step.
        /// </summary>
        public DateTime? RescindedDate { get; set; }
        public string RescindedNotes { get; set; }

    }
    public class Cancellation
    {
        public Guid CancellationId { get; set; }
        public Guid CustomerId { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime NoticeDate { get; set; }
        public DateTime LastDay { get; set; }
        public string Reason { get; set; }
        public string Notes { get; set; }
        public string ApprovedBy { get; set; }
        public DateTime? ApprovedOn { get; set; }
        public bool IsRescinded { get; set; }
        public DateTime? RescindedDate { get; set; }
        public string RescindedNotes { get; set; }
    }
}
