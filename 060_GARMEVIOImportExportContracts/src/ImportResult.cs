/*
 * Reports an import: the header, the successful rows as strings, each failed row paired with its
 * exception, the original rows as objects, and CSV text for each set.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.ImportExport.Contracts
{
    public class ImportResult
    {
        /// <summary>
        /// The header here is a single string, unlike the string array in ExportResult.
        /// </summary>
        public string Header { get; set; }
        public List<string[]> SuccessRows { get; set; }
        public List<RowError> ErrorRows { get; set; }
        public List<object[]> OriginalRows { get; set; }
        public string SuccessCsv { get; set; }
        public string ErrorCsv { get; set; }
        public String OriginalsCsv { get; set; }
    }

    public class RowError
    {
        public string Row { get; set; }
        public Exception Exception { get; set; }
    }
}
