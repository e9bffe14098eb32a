/*
 * Declares a read of the existing years and an import of incident rates for one year from a list
 * of file content strings.
 */
using System.Collections.Generic;

namespace GARMEVIO.Safety.Contracts.IncidentDb
{
    public interface IIncidentRateService
    {
        List<int> GetExistingYears();

        IncidentRateImportResult ImportIncidentRates(List<string> fileContents, int year);
    }
}
