using System;

namespace GARMEVIO.Stock.Contracts
{
    /// <summary>
    /// A browser row with the columns the expanded item browser adds: return and last transfer,
    /// responsible party, last count and scan, BLE tag and bin.
    /// </summary>
    public class ExtendedBrowserView : BrowserView
    {
        public ExtendedBrowserView()
        {
        }

        /// <summary>
        /// Wraps a basic row: its values are copied and the extended columns stay unset.
        /// </summary>
        public ExtendedBrowserView(BrowserView view)
        {
            foreach (var property in typeof(BrowserView).GetProperties())
            {
                property.SetValue(this, property.GetValue(view));
            }
        }

        public DateTime? returnDate { get; set; }
        public string lastTransferDeliveredBy { get; set; }
        public DateTime? lastTransferDate { get; set; }
        public string lastTransferNumber { get; set; }
        public Guid? responsiblePartyId { get; set; }
        public string responsibleParty { get; set; }
        public DateTimeOffset? lastScannedOn { get; set; }
        public DateTime? lastCountDate { get; set; }
        public bool? hasBleTag { get; set; }
        public bool? isBleTagActive { get; set; }
        public string binId { get; set; }
        public string lastScanLocation { get; set; }
        public string lastScanArea { get; set; }
    }
}
