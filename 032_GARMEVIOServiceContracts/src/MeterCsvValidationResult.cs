/*
 * Bundles a StatusCode, Response text and MeterImportDto rows; the empty constructor leaves Data
 * null until a caller sets it.
 */
using System.Collections.Generic;

namespace GARMEVIO.Service.Contracts
{
    public class MeterCsvValidationResult
    {
        public MeterCsvValidationResult()
        {
        }

        public int StatusCode { get; set; }
        public string Response { get; set; }
        public List<MeterImportDto> Data { get; set; }
    }
}
