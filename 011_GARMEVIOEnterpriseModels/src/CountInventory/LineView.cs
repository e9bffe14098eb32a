/*
 * Extends a count line with display text about the item, its placement, owner and status, plus the
 * Asset it refers to.
 */
using GARMEVIO.Enterprise.Models.Common;

namespace GARMEVIO.Enterprise.Models.CountInventory
{
    public class LineView : CountLine
    {
        public string Category { get; set; }
        public string ItemNumber { get; set; }
        public string ItemDescription { get; set; }
        public string ItemType { get; set; }
        public string Manufacturer { get; set; }
        public string Model { get; set; }
        public string Bin { get; set; }
        public string CountedBy { get; set; }
        public string Assignment { get; set; }
        public string Owner { get; set; }
        public string KitNumber { get; set; }
        public string Status { get; set; }
        public string PI { get; set; }
        public Asset Asset { get; set; }

        public LineView() { }
        /// <summary>
        /// Copies the seven CountLine fields from the given line and keeps the asset. Key is shared
        /// by reference, not copied, and every display string stays null until the caller sets it.
        /// </summary>
        public LineView(CountLine transaction, Asset a)
        {
            Asset = a;
            Count = transaction.Count;
            CountedById = transaction.CountedById;
            CountedOn = transaction.CountedOn;
            CountTicketId = transaction.CountTicketId;
            Id = transaction.Id;
            Key = transaction.Key;
            Note = transaction.Note;
        }
    }
}
