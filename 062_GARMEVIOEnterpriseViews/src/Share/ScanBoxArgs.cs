/*
 * Event data that wraps a single ScanBoxViewRow from the typed scan-box view DataSet, passed in
 * through the constructor and exposed as a settable property.
 */
namespace GARMEVIO.Enterprise.Views.Share
{
    using System;

    public class ScanBoxArgs : EventArgs
    {
        public GARMEVIO.Enterprise.Models.DataSets.Views.dsScanBoxView.ScanBoxViewRow ScanBoxRow { get; set; }

        public ScanBoxArgs(GARMEVIO.Enterprise.Models.DataSets.Views.dsScanBoxView.ScanBoxViewRow scanBoxRow )
        {
            this.ScanBoxRow = scanBoxRow;
        }
    }
}
