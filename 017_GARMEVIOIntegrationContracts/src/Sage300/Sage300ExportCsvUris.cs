/*
 * Bundles a separate Uri for each kind of CSV export file into one object; any Uri left unassigned
 * stays null.
 */
using System;

namespace GARMEVIO.Integration.Contracts.Sage300
{
    public class Sage300ExportCsvUris
    {
        public Uri DirectCosts { get; set; }
        public Uri ToolAdjustments { get; set; }
        public Uri ToolAdjustmentDetails { get; set; }
        public Uri MaterialAdjustments { get; set; }
        public Uri MaterialAdjustmentDetails { get; set; }
        public Uri UnmappedCharges { get; set; }
    }
}
