/*
 * Outcome of a catalog import: the number of rows imported and the validation messages.
 */
using System.Collections.Generic;

namespace GARMEVIO.Catalog.Contracts
{
    public class ImportResult
    {
        public int ImportedRowsCount { get; set; }
        /// <summary>
        /// Reads the list created in the constructor, so it never sees null, and a single message
        /// makes it true.
        /// </summary>
        public bool HasErrors { get => (ValidationErrors.Count > 0); }
        public List<string> ValidationErrors { get; }

        public ImportResult()
        {
            ValidationErrors = new List<string>();
        }
    }
}
