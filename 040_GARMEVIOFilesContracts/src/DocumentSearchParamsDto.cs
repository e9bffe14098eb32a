/*
 * Search filter holding free text, a recycled flag, and an optional recycled-date range in which
 * either end may be null.
 */
using System;

namespace GARMEVIO.Files.Contracts {
    public class DocumentSearchParamsDto 
    {
        #region Public Properties

        public string SearchText { get; set; }

        public DateTimeOffset? RecycledStartDate { get; set; }

        public DateTimeOffset? RecycledEndDate { get; set; }

        public bool IsRecycled { get; set; }
        #endregion
    }
}
