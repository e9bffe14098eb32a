/*
 * Forwards billing entry operations to the inherited SendRequest. These cover cut-off date
 * lookups, entry reads and deletes, posting details, detail views, cost code updates and transfer
 * numbers. Each method fills the dictionary from GetContents with one entry per argument under a
 * literal key and returns the typed result unchanged. Most members are marked Obsolete and
 * identify the organization by an orgId string, though Save takes only the header. The four
 * non-obsolete methods take a Principal p as their first argument instead. The class sets only
 * ServiceName and holds no fields, so no call depends on another having run first.
 */
using System;
using System.Collections.Generic;

using GARMEVIO.Users.Client;
using Ninject;
using GARMEVIO.Billing.Contracts;
using GARMEVIO.Billing.Contracts.DataSets;
using GARMEVIO.Billing.Contracts.Enums;
using GARMEVIO.Dto;
using GARMEVIO.Library.Logging;
using GARMEVIO.Library.Serialization;
using GARMEVIO.CoreApi.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class BillingEntryServiceRemote : ApiClientBase, IBillingEntryService
    {
        public BillingEntryServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken)
        {
            // Assigned once, after the base constructor has stored apiUrl and authToken.
            ServiceName = "BillingEntryService";
        }

        /// <summary>
        /// The result type is DateTime?, so a null from SendRequest&lt;DateTime?&gt; passes
        /// straight to the caller without being checked.
        /// </summary>
        [Obsolete]
        public DateTime? GetLastNonHoldCutOffDate(string orgId, Guid transactionId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "transactionId", transactionId);
            string methodName = @"GetLastNonHoldCutOffDate";
            DateTime? apiResult = SendRequest<DateTime?>(methodName, contents, true);

            return apiResult;
        }

        /// <summary>
        /// The plural form sends the whole transactionIds list under one key in a single call. The
        /// result maps each Guid to a nullable DateTime, so a key can be present with a null value.
        /// </summary>
        [Obsolete]
        public Dictionary<Guid, DateTime?> GetLastNonHoldCutOffDates(string orgId, List<Guid> transactionIds)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "transactionIds", transactionIds);
            string methodName = @"GetLastNonHoldCutOffDates";
            Dictionary<Guid, DateTime?> apiResult = SendRequest<Dictionary<Guid, DateTime?>>(methodName, contents, true);

            return apiResult;
        }

        /// <summary>
        /// Void, so the untyped SendRequest is used and the caller gets nothing back to show how
        /// many entries were removed.
        /// </summary>
        [Obsolete]
        public void DeleteBillingEntries(string orgId, Guid billingEntryHeaderId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "billingEntryHeaderId", billingEntryHeaderId);
            string methodName = @"DeleteBillingEntries";
            SendRequest(methodName, contents, true);
        }

        /// <summary>
        /// Unlike the other obsolete members, Save takes no orgId; the whole header object is
        /// appended under the single key "header".
        /// </summary>
        [Obsolete]
        public void Save(BillingEntryDto header)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "header", header);
            string methodName = @"Save";
            SendRequest(methodName, contents, true);
        }

        [Obsolete]
        public BillingEntryDto GetBillingEntry(string orgId, Guid recordId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "recordId", recordId);
            string methodName = @"GetBillingEntry";
            BillingEntryDto apiResult = SendRequest<BillingEntryDto>(methodName, contents, true);

            return apiResult;
        }

        /// <summary>
        /// itemGroup and entryType are nullable enums appended as given, after orgId and postedOn;
        /// no default is put in for a null filter.
        /// </summary>
        [Obsolete]
        public List<PostingDetail> GetPostingDetails(string orgId, DateTime postedOn, ItemGroup? itemGroup, RateSheetEntryType? entryType)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "postedOn", postedOn);
            AppendContent(contents, "itemGroup", itemGroup);
            AppendContent(contents, "entryType", entryType);
            string methodName = @"GetPostingDetails";
            List<PostingDetail> apiResult = SendRequest<List<PostingDetail>>(methodName, contents, true);

            return apiResult;
        }

        /// <summary>
        /// GetBillingEntries keys its lookup on billingEntryHeaderId, while
        /// GetBillingEntriesByTransaction sends transactionId. Both return
        /// List&lt;BillingEntryDto&gt; and otherwise build the same two-entry dictionary.
        /// </summary>
        [Obsolete]
        public List<BillingEntryDto> GetBillingEntries(string orgId, Guid billingEntryHeaderId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "billingEntryHeaderId", billingEntryHeaderId);
            string methodName = @"GetBillingEntries";
            List<BillingEntryDto> apiResult = SendRequest<List<BillingEntryDto>>(methodName, contents, true);

            return apiResult;
        }

        [Obsolete]
        public List<BillingEntryDto> GetBillingEntriesByTransaction(string orgId, Guid transactionId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "transactionId", transactionId);
            string methodName = @"GetBillingEntriesByTransaction";
            List<BillingEntryDto> apiResult = SendRequest<List<BillingEntryDto>>(methodName, contents, true);

            return apiResult;
        }

        [Obsolete]
        public void SetHeldForPost(string orgId, Guid billingEntryId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "billingEntryId", billingEntryId);
            string methodName = @"SetHeldForPost";
            SendRequest(methodName, contents, true);
        }

        /// <summary>
        /// GetDetailView and GetDetailList send the same "p" and "recordId" keys. The first asks
        /// for a dsBillingEntryDetailView data set, and the second asks for a
        /// List&lt;BillingEntryDetailDto&gt;.
        /// </summary>
        public dsBillingEntryDetailView GetDetailView(Principal p, Guid recordId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "recordId", recordId);
            string methodName = @"GetDetailView";
            dsBillingEntryDetailView apiResult = SendRequest<dsBillingEntryDetailView>(methodName, contents, true);

            return apiResult;
        }

        public List<BillingEntryDetailDto> GetDetailList(Principal p, Guid recordId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "recordId", recordId);
            string methodName = @"GetDetailList";
            List<BillingEntryDetailDto> apiResult = SendRequest<List<BillingEntryDetailDto>>(methodName, contents, true);

            return apiResult;
        }

        /// <summary>
        /// The type argument here is IEnumerable&lt;PostingDetail&gt;, so callers get an
        /// interface-typed sequence rather than the List that GetPostingDetails returns.
        /// </summary>
        [Obsolete]
        public IEnumerable<PostingDetail> GetPostingsInvolvedWithTransfer(string orgId, Guid transferId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "transferId", transferId);
            string methodName = @"GetPostingsInvolvedWithTransfer";
            IEnumerable<PostingDetail> apiResult = SendRequest<IEnumerable<PostingDetail>>(methodName, contents, true);

            return apiResult;
        }

        /// <summary>
        /// Updates the cost code
        /// </summary>
        public void UpdateCostCode(Principal p, Guid billingEntryId, Guid costCodeId, bool updateTransfer)
        {
            // updateTransfer is sent as its own key beside billingEntryId and costCodeId; the
            // method is void, so no sign that the update happened is returned here.
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "billingEntryId", billingEntryId);
            AppendContent(contents, "costCodeId", costCodeId);
            AppendContent(contents, "updateTransfer", updateTransfer);
            string methodName = @"UpdateCostCode";
            SendRequest(methodName, contents, true);
        }

        /// <summary>
        /// Both overloads name "GetBillingEntryTransferNumber" and return the string unchanged; the
        /// obsolete one sends orgId in place of p.
        /// </summary>
        public string GetBillingEntryTransferNumber(Principal p, Guid billingEntryId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "billingEntryId", billingEntryId);
            string methodName = @"GetBillingEntryTransferNumber";
            string apiResult = SendRequest<string>(methodName, contents, true);

            return apiResult;
        }

        [Obsolete]
        public string GetBillingEntryTransferNumber(string orgId, Guid billingEntryId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "billingEntryId", billingEntryId);
            string methodName = @"GetBillingEntryTransferNumber";
            string apiResult = SendRequest<string>(methodName, contents, true);

            return apiResult;
        }
    }
}
