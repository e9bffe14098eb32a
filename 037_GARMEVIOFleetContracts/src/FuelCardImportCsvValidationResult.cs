/*
 * Holds the outcome of validating fuel card CSV text: a status code, a response string and the
 * parsed rows.
 */
using System.Collections.Generic;

namespace GARMEVIO.Fleet.Contracts
{
    public class FuelCardImportCsvValidationResult
    {
        public int StatusCode { get; set; }
        public string Response { get; set; }
        public List<FuelCardImportDto> Data { get; set; }
    }
}
