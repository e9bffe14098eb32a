/*
 * A model search hit, adding optional item id, number, barcode and RFID to the model fields.
 */
using System;
using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.Stock.Contracts
{
    public class ModelItemSearchResult : ModelDto
    {
        public Guid? ItemId { get; set; }
        public string ItemNumber { get; set; }
        public string ItemBarcode{ get; set; }
        public string ItemRfId { get; set; }
    }
}
