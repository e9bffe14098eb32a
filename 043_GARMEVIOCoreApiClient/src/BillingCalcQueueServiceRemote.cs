/*
 * Builds a dictionary of named arguments for each billing calculation queue operation and passes
 * it, with a literal method name, to the SendRequest it inherits from ApiClientBase. Each method
 * starts from the dictionary GetContents returns. It adds one entry per parameter, under a key
 * spelled like that parameter. It then returns the result of SendRequest<T> unchanged or, for void
 * methods, calls the untyped SendRequest. The class itself sets only ServiceName, in its
 * constructor, and keeps no fields, so it imposes no order on calls.
 */
using System;
using System.Collections.Generic;

using GARMEVIO.Users.Client;
using Ninject;
using GARMEVIO.Billing.Contracts;
using GARMEVIO.Billing.Contracts.DataSets;
using GARMEVIO.Billing.Contracts.Dtos;
using GARMEVIO.Dto;
using GARMEVIO.Library.Logging;
using GARMEVIO.CoreApi.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class BillingCalcQueueServiceRemote : ApiClientBase, IBillingCalcQueueService
    {
        public BillingCalcQueueServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken)
        {
            // ServiceName is assigned after the base constructor has taken apiUrl and authToken,
            // and it stays the same for every call made through this instance.
            ServiceName = "BillingCalcQueueService";
        }

        /// <summary>
        /// Being marked Obsolete, any compiled call to this gets a warning; it sends recordId
        /// alone, while every non-obsolete method in this class sends a Principal under the key "p"
        /// first.
        /// </summary>
        [Obsolete]
        public void DeleteBillingCalcQueued(Guid recordId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "recordId", recordId);
            string methodName = @"DeleteBillingCalcQueued";
            SendRequest(methodName, contents, true);
        }

        /// <summary>
        /// With no parameters, nothing is appended, so the request carries only what GetContents
        /// put in the dictionary.
        /// </summary>
        [Obsolete]
        public List<ToPostDto> GetToPost()
        {
            Dictionary<string, string> contents = GetContents();
            string methodName = @"GetToPost";
            List<ToPostDto> apiResult = SendRequest<List<ToPostDto>>(methodName, contents, true);

            return apiResult;
        }

        public void SubmitPostRequest(Principal p, Guid[] costCenterIds, int itemGroupId, DateTime? postTime)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "costCenterIds", costCenterIds);
            AppendContent(contents, "itemGroupId", itemGroupId);
            // postTime is nullable and goes to AppendContent as given; this method does not
            // replace a null with a default time.
            AppendContent(contents, "postTime", postTime);
            string methodName = @"SubmitPostRequest";
            SendRequest(methodName, contents, true);
        }

        /// <summary>
        /// AddToolsAndMaterials, AddMaterials and AddTools append the same six keys in the same
        /// order and differ only in the method name string, so a change to these keys has to be
        /// repeated in all three.
        /// </summary>
        public void AddToolsAndMaterials(Principal p, DateTime cutOffDate, Guid[] costCenters, bool locking, Guid batchId, DateTime? calcDate)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "cutOffDate", cutOffDate);
            // The key strings are literals, so renaming a C# parameter leaves the request
            // unchanged; UpdateCostCenterLocks uses "ccIds" for its cost center ids where these
            // methods use "costCenters".
            AppendContent(contents, "costCenters", costCenters);
            AppendContent(contents, "locking", locking);
            AppendContent(contents, "batchId", batchId);
            AppendContent(contents, "calcDate", calcDate);
            string methodName = @"AddToolsAndMaterials";
            SendRequest(methodName, contents, true);
        }

        public void AddMaterials(Principal p, DateTime cutOffDate, Guid[] costCenters, bool locking, Guid batchId, DateTime? calcDate)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "cutOffDate", cutOffDate);
            AppendContent(contents, "costCenters", costCenters);
            AppendContent(contents, "locking", locking);
            AppendContent(contents, "batchId", batchId);
            AppendContent(contents, "calcDate", calcDate);
            string methodName = @"AddMaterials";
            SendRequest(methodName, contents, true);
        }

        public void AddTools(Principal p, DateTime cutOffDate, Guid[] costCenters, bool locking, Guid batchId, DateTime? calcDate)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "cutOffDate", cutOffDate);
            AppendContent(contents, "costCenters", costCenters);
            AppendContent(contents, "locking", locking);
            AppendContent(contents, "batchId", batchId);
            AppendContent(contents, "calcDate", calcDate);
            string methodName = @"AddTools";
            SendRequest(methodName, contents, true);
        }

        /// <summary>
        /// Both GetStatus overloads send the method name "GetStatus"; this one appends p before
        /// stockpointId and status, and the obsolete one leaves p out, so the requests differ only
        /// by that key.
        /// </summary>
        public dsBillingCalcStatus GetStatus(Principal p, Guid? stockpointId, byte? status)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "stockpointId", stockpointId);
            AppendContent(contents, "status", status);
            string methodName = @"GetStatus";
            dsBillingCalcStatus apiResult = SendRequest<dsBillingCalcStatus>(methodName, contents, true);

            return apiResult;
        }

        [Obsolete]
        public dsBillingCalcStatus GetStatus(Guid? stockpointId, byte? status)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "stockpointId", stockpointId);
            AppendContent(contents, "status", status);
            string methodName = @"GetStatus";
            dsBillingCalcStatus apiResult = SendRequest<dsBillingCalcStatus>(methodName, contents, true);

            return apiResult;
        }

        /// <summary>
        /// This takes the same three arguments as GetStatus and returns the same
        /// dsBillingCalcStatus type, but it names "GetStatusForCloud"; GetStatusListForCloud sends
        /// the same keys and asks for a List&lt;BillingCalcCostCenterDto&gt; instead.
        /// </summary>
        public dsBillingCalcStatus GetStatusForCloud(Principal p, Guid? stockpointId, byte? status)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "stockpointId", stockpointId);
            AppendContent(contents, "status", status);
            string methodName = @"GetStatusForCloud";
            dsBillingCalcStatus apiResult = SendRequest<dsBillingCalcStatus>(methodName, contents, true);

            return apiResult;
        }

        public List<BillingCalcCostCenterDto> GetStatusListForCloud(Principal p, Guid? stockpointId, byte? status)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "stockpointId", stockpointId);
            AppendContent(contents, "status", status);
            string methodName = @"GetStatusListForCloud";
            List<BillingCalcCostCenterDto> apiResult = SendRequest<List<BillingCalcCostCenterDto>>(methodName, contents, true);

            return apiResult;
        }

        /// <summary>
        /// ccIds is passed on as the IEnumerable&lt;Guid&gt; the caller gives, not copied to an
        /// array first, whereas the Add methods take Guid[].
        /// </summary>
        public void UpdateCostCenterLocks(Principal p, IEnumerable<Guid> ccIds, bool locking)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "ccIds", ccIds);
            AppendContent(contents, "locking", locking);
            string methodName = @"UpdateCostCenterLocks";
            SendRequest(methodName, contents, true);
        }
    }
}
