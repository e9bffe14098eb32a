/*
 * Extends a count line with item, ticket and counter text and an in-stock quantity to show
 * alongside the counted one.
 */
using GARMEVIO.Enterprise.Models.Common;

namespace GARMEVIO.Enterprise.Models.CountInventory
{
    public class LineViewToProcess : CountLine
    {
        public string GridInfo { get; set; }
        public string ItemNumber { get; set; }
        public string ItemDescription { get; set; }
        public string Manufacturer { get; set; }
        public string Model { get; set; }
        public string Bin { get; set; }
        public string TicketNumber { get; set; }
        public string CountedBy { get; set; }
        public string CountedAt { get; set; }
        public string Assignment { get; set; }
        public int InStock { get; set; }

        #region Constructors
        public LineViewToProcess() { }
        /// <summary>
        /// Copies only the seven CountLine fields, and Key is the same object as the source line's.
        /// InStock stays 0 and all text stays null until filled in.
        /// </summary>
        public LineViewToProcess(CountLine transaction)
        {
            Count = transaction.Count;
            CountedById = transaction.CountedById;
            CountedOn = transaction.CountedOn;
            CountTicketId = transaction.CountTicketId;
            Id = transaction.Id;
            Key = transaction.Key;
            Note = transaction.Note;
        }
        #endregion
    }
}
