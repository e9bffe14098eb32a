/*
 * Gives each kind of CSV export file its own Uri, carrying usage where the other export set
 * carries direct costs; any Uri left unset stays null.
 */
using System;

namespace GARMEVIO.Integration.Contracts.Spectrum
{
    public class SpectrumExportCsvUris
    {
        public Uri Usage { get; set; }
        public Uri ToolAdjustments { get; set; }
        public Uri ToolAdjustmentDetails { get; set; }
        public Uri MaterialAdjustments { get; set; }
        public Uri MaterialAdjustmentDetails { get; set; }
        public Uri UnmappedCharges { get; set; }
    }
}
