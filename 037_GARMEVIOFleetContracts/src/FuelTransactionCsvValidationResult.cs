/*
 * Holds the outcome of validating fuel transaction CSV text: a status code, a response string and
 * the parsed rows.
 */
using System.Collections.Generic;

namespace GARMEVIO.Fleet.Contracts
{
    public class FuelTransactionCsvValidationResult
    {
        public int StatusCode { get; set; }
        public string Response { get; set; }
        public List<FuelTransactionImportCsv> Data { get; set; }
    }
}
