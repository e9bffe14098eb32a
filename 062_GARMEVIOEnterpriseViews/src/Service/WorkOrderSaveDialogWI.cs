using System;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;

namespace GARMEVIO.Enterprise.Views.Service
{
    /// <summary>
    /// The answer of the save prompt of a work order: whether the item's meter and status are to
    /// be updated, and their new values. A null StatusNew means no status.
    /// </summary>
    public class WOSaveDialogResult
    {
        public DialogResult DialogResult { get; set; }
        public string MeterNew { get; set; }
        public Guid? StatusNew { get; set; }
    }

    /// <summary>
    /// Asks, when a work order is saved, whether to update the serviced item's meter and status,
    /// starting from the meter on the work order and the item's current status.
    /// </summary>
    public class WorkOrderSaveDialogWI
    {
        public WOSaveDialogResult ShowDialog(Guid itemId, string meter)
        {
            Guid? status = null;
            var scanBox = new ScanBoxView();
            scanBox.ReturnScanBoxViewById(null, itemId, null);
            if (scanBox.DataTable.Count > 0 && !scanBox.DataTable[0].IsitemStatusIdNull())
                status = scanBox.DataTable[0].itemStatusId;

            using (var dialog = new WorkOrderSaveDialog(meter, status))
            {
                var result = new WOSaveDialogResult { DialogResult = dialog.ShowDialog() };
                result.MeterNew = dialog.Meter;
                result.StatusNew = dialog.Status;
                return result;
            }
        }
    }
}
