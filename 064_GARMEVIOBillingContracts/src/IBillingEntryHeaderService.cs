/*
 * Declares the operations on billing entry headers, all scoped by organization and most also by
 * cost center and item group: save, fetch, delete, posting, cleanup of temporary entries and
 * handling of held transactions. UpdateBillingEntryHeader takes an optional DatabaseCommand list,
 * the same parameter the hourly usage and misc charge update methods take.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;
using GARMEVIO.Library.Database;
using GARMEVIO.Billing.Contracts.DataSets;
using GARMEVIO.Billing.Contracts.Dtos;
using GARMEVIO.Utility;

namespace GARMEVIO.Billing.Contracts
{
    public interface IBillingEntryHeaderService
    {
        void Save(BillingEntryHeaderDto header);

        List<BillingEntryHeaderDto> GetHeaders(string orgId, Guid costCenterId, int itemGroupId);

        BillingEntryHeaderDto GetHeader(string orgId, Guid billingEntryHeaderId);

        void Delete(string orgId, Guid billingEntryHeaderId);

        DateTime? GetLastPostedCalcCutOffDate(string orgId, Guid costCenterId, int itemGroupId);

        /// <summary>
        /// postedBy is nullable while postedOn is required, so a post can be recorded without a
        /// user id.
        /// </summary>
        void PostHeader(string orgId, Guid headerIdToPost, Guid? postedBy, DateTime postedOn);

        void DeleteTempEntries(string orgId, Guid costCenterId, int itemGroupId);

        void CloneCalculationForHeld(string orgId, Guid billingEntryHeaderId, List<Guid> heldTransactions);

        void MarkHeldEntries(string orgId, Guid billingEntryHeaderId, List<Guid> heldTransactions);
        /// <summary>
        /// The result is nullable, so callers must check it before passing it on, for example to
        /// PostHeader.
        /// </summary>
        Guid? GetBillingHeaderToPost(string orgId, Guid costCenterId, int itemGroupId);
        void UpdateBillingEntryHeader(string orgId, Guid headerToPost, Guid costCenterId, int itemGroupId, Guid? createdBy, DateTime createdOn, List<DatabaseCommand> batch = null);

        /// <summary>
        /// Returns a dictionary of Cost Center IDs as keys and the count of posting records for them as values.
        /// </summary>
        Dictionary<string, int> CountCostCenterPostings(DateTime startDate, DateTime endDate);
        
        /// <summary>
        /// Returns a dictionary of posting totals.
        /// </summary>
        Dictionary<string, decimal> GetPostingTotals(DateTime startDate, DateTime endDate);
    }
    
}
