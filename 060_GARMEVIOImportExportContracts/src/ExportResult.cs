/*
 * Carries an export's output both as header and row values and as CSV text.
 */
using System.Collections.Generic;

namespace GARMEVIO.ImportExport.Contracts
{
    public class ExportResult
    {
        public string[] Header { get; set; }
        public List<object[]> Rows { get; set; }
        public string Csv { get; set; }
    }
}
