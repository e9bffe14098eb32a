/*
 * Maps one import field to a file column by name or by optional index, and collects validation
 * messages.
 */
using System.Collections.Generic;

namespace GARMEVIO.Catalog.Contracts
{
    public class ImportColumn
    {
        public string Name { get; set; }
        public int? Index { get; set; }
        /// <summary>
        /// Getter-only and set in the constructor, so the list is never null and callers add to it
        /// rather than replace it.
        /// </summary>
        public List<string> ValidationErrors { get; }

        public ImportColumn()
        {
            ValidationErrors = new List<string>();
        }
    }
}
