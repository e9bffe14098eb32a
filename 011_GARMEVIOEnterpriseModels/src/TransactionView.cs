/*
 * A display-oriented, flattened view of a transaction, with names, status and type held as text
 * rather than as ids or enums.
 */
namespace GARMEVIO.Enterprise.Models
{
    using System;

    public class TransactionView
    {
        public string MasterDescription { get; set; }
        public string AssignedTo { get; set; }
        public string Status { get; set; }
        public bool PersonalIssue { get; set; }
        public string KitNumber { get; set; }
        public string Owner { get; set; }
        public DateTime TransactionDate { get; set; }
        public int Quantity { get; set; }
        public string TransactionType { get; set; }
        public string TransferNumber { get; set; }
        /// <summary>
        /// Nullable, unlike the required TransactionDate, so a row can have no assignment date.
        /// </summary>
        public DateTime? AssignmentDate { get; set; }
    }
}
