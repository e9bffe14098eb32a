/*
 * View contract for importing a rate sheet from Excel. It exposes the sheet type, the file path,
 * the header data, and the job cost and billing grids.
 */
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Views.Billing.RateSheet.PublishExcel.Mappings;
using Infragistics.Win.UltraWinGrid;


namespace GARMEVIO.Enterprise.Views.Billing.RateSheet
{

    public interface IRateSheetImportExcelView
    {
        /// <summary>
        /// CurrentType is read-only here, so only the view sets which type is current.
        /// </summary>
        RateSheetType CurrentType { get; }

        string ImportExcelPath { get; set; }

        RateSheetHeaderDto RateSheetHeader { get; set; }

        UltraGrid JobCostGrid { get; set; }

        UltraGrid BillingGrid { get; set; }
    }
}
