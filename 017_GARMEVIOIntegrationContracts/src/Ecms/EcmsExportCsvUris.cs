using System;

namespace GARMEVIO.Integration.Contracts.Ecms
{
    /// EcmsExportCsvUris - file location of csv files on S3.
    public class EcmsExportCsvUris
    {
        /// <summary>
        /// URI of Job Cost Charges file
        /// </summary>
        public Uri GLEntries { get; set; }
        /// <summary>
        /// URI of Billing Charges (Usage) file
        /// </summary>
        public Uri Usage { get; set; }
        /// <summary>
        /// The tool adjustment and material adjustment files each come as a summary and detail
        /// pair.
        /// </summary>
        public Uri ToolAdjustments { get; set; }
        public Uri ToolAdjustmentDetails { get; set; }
        public Uri MaterialAdjustments { get; set; }
        public Uri MaterialAdjustmentDetails { get; set; }
        /// <summary>
        /// Charges with no external mapping go to this separate file.
        /// </summary>
        public Uri UnmappedCharges { get; set; }
    }
}
