using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Billing.Contracts.Dtos;
using GARMEVIO.Users.Client;
using GARMEVIO.Billing.Contracts.DataSets;
using GARMEVIO.Billing.Contracts.Enums;

namespace GARMEVIO.Billing.Contracts
{
    /// <summary>
    /// Billing entry service; the detail view and detail list methods are the only ones exported.
    /// </summary>
    [TWExport]
    public interface IBillingEntryService
    {
        /// <summary>
        /// Null when the transaction has no non-held entry with a cutoff date.
        /// </summary>
        DateTime? GetLastNonHoldCutOffDate(string orgId, Guid transactionId);

        /// <summary>
        /// Returns a dictionary of cutoff dates for given transactions (key is transaction id).
        /// </summary>
        Dictionary<Guid, DateTime?> GetLastNonHoldCutOffDates(string orgId, List<Guid> transactionIds);
       
        /// <summary>
        /// Deletes every entry under the header, not just one.
        /// </summary>
        void DeleteBillingEntries(string orgId, Guid billingEntryHeaderId);
        void Save(BillingEntryDto header);

        BillingEntryDto GetBillingEntry(string orgId, Guid recordId);

        /// <summary>
        /// itemGroup and entryType narrow the result only when they are given.
        /// </summary>
        List<PostingDetail> GetPostingDetails(string orgId, DateTime postedOn, ItemGroup? itemGroup = null, RateSheetEntryType? entryType = null);

        List<BillingEntryDto> GetBillingEntries(string orgId, Guid billingEntryHeaderId);

        List<BillingEntryDto> GetBillingEntriesByTransaction(string orgId, Guid transactionId);

        /// <summary>
        /// Sets HeldForPost on this entry so posting skips its charges.
        /// </summary>
        void SetHeldForPost(string orgId, Guid billingEntryId);

        [TWExport]
        dsBillingEntryDetailView GetDetailView(Principal p, Guid recordId);

        [TWExport]
        List<BillingEntryDetailDto> GetDetailList(Principal p, Guid recordId);

		/// <summary>
		/// Get the complete set of posting entries for the transferId.  This does not include the entry for the transferId (just the "connected" entries)
		/// </summary>
		/// <param name="transferId">Can be any connected posting, including the source posting or any connected destination postings</param>
		IEnumerable<PostingDetail> GetPostingsInvolvedWithTransfer(string orgId, Guid transferId);

		/// <summary>
		/// By default the cost code change also reaches the postings linked through the transfer;
		/// pass false to update only this entry.
		/// </summary>
		[TWExport(permissions: "ExecuteCalculateJobCostBilling")]
		void UpdateCostCode(Principal p, Guid billingEntryId, Guid costCodeId, bool updateTransfer = true);

		[TWExport]
		string GetBillingEntryTransferNumber(Principal p, Guid billingEntryId);

        /// <summary>
        /// Overload without a Principal that takes the org explicitly.
        /// </summary>
        string GetBillingEntryTransferNumber(string orgId, Guid billingEntryId);
    }
}
