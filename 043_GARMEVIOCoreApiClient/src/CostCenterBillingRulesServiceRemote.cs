/*
 * Client proxy for the remote cost-center billing rules service: each method appends its arguments
 * to a dictionary from GetContents and sends it with an operation name via SendRequest or
 * SendRequest<T>. Get and Save each have a principal-based overload and an obsolete one. The
 * obsolete Get sends orgId where the current one sends "p", and the obsolete Save sends neither.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using Ninject;
using GARMEVIO.Billing.Contracts;
using GARMEVIO.CoreApi.Client;
using GARMEVIO.Users.Client;

#region GARMEVIO.CodeGen

namespace GARMEVIO.CoreApi.Client
{
    public class CostCenterBillingRulesServiceRemote : ApiClientBase, GARMEVIO.Billing.Contracts.ICostCenterBillingRulesService
    {
        public CostCenterBillingRulesServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "CostCenterBillingRulesService";
        }

		/// <summary>
		/// costCenterId is a nullable Guid and is appended even when it has no value. The reply is
		/// read as one CostCenterBillingRulesDto.
		/// </summary>
		public GARMEVIO.Billing.Contracts.CostCenterBillingRulesDto Get(GARMEVIO.Users.Client.Principal p, System.Nullable<System.Guid> costCenterId)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "costCenterId", costCenterId);
			string methodName = "Get";
			GARMEVIO.Billing.Contracts.CostCenterBillingRulesDto result = SendRequest<GARMEVIO.Billing.Contracts.CostCenterBillingRulesDto>(methodName, contents, true);
			return result;
		}

		/// <summary>
		/// This obsolete Get replaces "p" with "orgId", appended after costCenterId, under the same
		/// operation name "Get".
		/// </summary>
		[Obsolete]
		public GARMEVIO.Billing.Contracts.CostCenterBillingRulesDto Get(System.Nullable<System.Guid> costCenterId, System.String orgId)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "costCenterId", costCenterId);
			AppendContent(contents, "orgId", orgId);
			string methodName = "Get";
			GARMEVIO.Billing.Contracts.CostCenterBillingRulesDto result = SendRequest<GARMEVIO.Billing.Contracts.CostCenterBillingRulesDto>(methodName, contents, true);
			return result;
		}

		/// <summary>
		/// Returns every rule set for the org as a list.
		/// </summary>
		[Obsolete]
		public System.Collections.Generic.List<GARMEVIO.Billing.Contracts.CostCenterBillingRulesDto> GetList(System.String orgId)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			string methodName = "GetList";
			System.Collections.Generic.List<GARMEVIO.Billing.Contracts.CostCenterBillingRulesDto> result = SendRequest<System.Collections.Generic.List<GARMEVIO.Billing.Contracts.CostCenterBillingRulesDto>>(methodName, contents, true);
			return result;
		}

		/// <summary>
		/// Sends the principal and the whole rules DTO under "costCenterBillingRules", and nothing
		/// is returned.
		/// </summary>
		public void Save(GARMEVIO.Users.Client.Principal p, GARMEVIO.Billing.Contracts.CostCenterBillingRulesDto costCenterBillingRules)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "costCenterBillingRules", costCenterBillingRules);
			string methodName = "Save";
			SendRequest(methodName, contents, true);
		}

		/// <summary>
		/// Only the DTO is appended, and no principal or orgId goes with it.
		/// </summary>
		[Obsolete]
		public void Save(GARMEVIO.Billing.Contracts.CostCenterBillingRulesDto costCenterBillingRules)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "costCenterBillingRules", costCenterBillingRules);
			string methodName = "Save";
			SendRequest(methodName, contents, true);
		}
    }
}
#endregion
