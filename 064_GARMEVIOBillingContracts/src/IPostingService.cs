using System;
using System.Collections.Generic;
using GARMEVIO.Library.Database;

namespace GARMEVIO.Billing.Contracts
{
    /// <summary>
    /// Moves calculated billing headers into the posted tables.
    /// </summary>
    public interface IPostingService
    {
		/// <summary>
		/// Returns at most limit postings (25 by default); onOrAfter filters by date only when it
		/// is given.
		/// </summary>
		List<Posting> List(string orgId, int limit = 25, DateTime? onOrAfter = null);

		/// <summary>
		/// Loops through records in the PostQueued table and posts cost billing for those posting requests
		/// </summary>
		void PostQueued();

        /// <summary>
        /// Posts the items to the "posted" tables in the selected header.
        /// Changes the status in the header as well.
        /// </summary>
        void Post(string orgId, Guid billingEntryHeaderId, Guid postedBy, DateTime postedOn, List<DatabaseCommand> batch = null);
    }
    
}
