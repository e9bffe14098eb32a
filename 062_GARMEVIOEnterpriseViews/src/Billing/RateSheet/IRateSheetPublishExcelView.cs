/*
 * View contract for publishing rate sheets to Excel. It holds separate billing and job cost
 * sheets, plus the header, type and target path.
 */
using System.Windows.Forms;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Views.Billing.RateSheet.PublishExcel.Mappings;


namespace GARMEVIO.Enterprise.Views.Billing.RateSheet
{

    public interface IRateSheetPublishExcelView
    {
        RateSheet CurrentBillingSheet { get; set; }

        RateSheet CurrentJobCostSheet { get; set; }

        RateSheetHeaderDto RateSheetHeader { get; set; }

        RateSheetType CurrentType { get; set; }

        string PublishExcelPath { get; set; }

        /// <summary>
        /// Returns the DialogResult the user picks, which a caller can use to decide whether to
        /// attempt the save again.
        /// </summary>
        DialogResult OpenRetrySaveDialog();
    }
}
