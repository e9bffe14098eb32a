/*
 * Groups Uris for export outputs, one per kind: usage, tool and material adjustments with their
 * details, unmapped charges, purchase order headers and details, a PO Excel file and unmapped POs.
 */
using System;

namespace GARMEVIO.Integration.Contracts.Vista
{
    public class VistaExportCsvUris
    {
        public Uri Usage { get; set; }

        public Uri ToolAdjustments { get; set; }
        public Uri ToolAdjustmentDetails { get; set; }
        public Uri MaterialAdjustments { get; set; }
        public Uri MaterialAdjustmentDetails { get; set; }

        public Uri UnmappedCharges { get; set; }

        public Uri PurchaseOrderHeaders { get; set; }
        public Uri PurchaseOrderDetails { get; set; }

        public Uri POExcelFile { get; set; }

        public Uri UnmappedPOs { get; set; }
    }
}
