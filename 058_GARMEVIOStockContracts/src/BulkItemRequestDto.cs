/*
 * Carries one item's Guid together with three free-text bulk item values: a number, a barcode and
 * a note.
 */
using System;

namespace GARMEVIO.Stock.Contracts
{
    public class BulkItemRequestDto
    {
        public Guid ItemId { get; set; }
        public string BulkItemNumber { get; set; }
        public string BulkItemBarcode { get; set; }
        public string BulkItemNote { get; set; }
    }
}
