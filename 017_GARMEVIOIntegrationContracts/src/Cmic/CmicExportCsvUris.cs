using System;

namespace GARMEVIO.Integration.Contracts.Cmic
{
    /// CmicExportCsvUris - file location of csv files on S3.
    public class CmicExportCsvUris
    {
        /// <summary>
        /// CSV file locations for one CMiC export run.
        /// </summary>
        public Uri GLJobEntries { get; set; }
        public Uri UnmappedCharges { get; set; }
    }
}
