/*
 * Holds an integer status code, response text and DriverImportDto rows, as
 * IEntitiesService.ValidateDriverCsvData returns.
 */
using System.Collections.Generic;

namespace GARMEVIO.Entities.Contracts
{
    public class DriverCsvValidationResult
    {

        public int StatusCode { get; set; }
        public string Response { get; set; }
        public List<DriverImportDto> Data { get; set; }
    }
}
