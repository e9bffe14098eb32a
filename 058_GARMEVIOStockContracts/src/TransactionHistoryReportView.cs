/*
 * Report row for one transaction.
 */
using GARMEVIO.Library.Entities;
using System;

namespace GARMEVIO.Stock.Contracts {
    public class TransactionHistoryReportView {
        /// <summary>
        /// The first eleven properties match TransactionView in name, type and order, but there is
        /// no inheritance, so edits to one are not carried to the other.
        /// </summary>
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
        public DateTime? AssignmentDate { get; set; }
        /// <summary>
        /// The properties from here on exist only in this report view.
        /// </summary>
        public string ItemNumber { get; set; }
        public string ModelNumber { get; set; }
        public string Category { get; set; }
        public string ResponsibleParty { get; set; }
        public string TransferTo { get; set; }
        public string TransferFrom { get; set; }
        public string Manufacturer { get; set; }
    }
}
