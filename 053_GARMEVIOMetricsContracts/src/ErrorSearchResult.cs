/*
 * One grouped error row, returned by IErrorsService.GetBySearch, with occurrence and affected-org
 * counts.
 */
namespace GARMEVIO.Metrics.Contracts
{
    public class ErrorSearchResult
    {
        public string Message { get; set; }

        public string StackTrace { get; set; }

        public int Occurrences { get; set; }

        public int AffectedOrgs { get; set; }

        public string AppVersion { get; set; }
    }
}
