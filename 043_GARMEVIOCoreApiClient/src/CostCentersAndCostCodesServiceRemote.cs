using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Data;

using GARMEVIO.Library.Logging;
using GARMEVIO.Library.Serialization;

using GARMEVIO.Users.Client;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Files.Contracts;
using GARMEVIO.Users.Contracts;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Library.Entities;
using GARMEVIO.Dashboards.Contracts;
using GARMEVIO.Metrics.Contracts;
using GARMEVIO.Collaborate.Contracts;
using GARMEVIO.Config.Contracts;
using GARMEVIO.Count.Contracts;
using GARMEVIO.CustomDashboards.Contracts;
using GARMEVIO.CustomFields.Contracts;
using GARMEVIO.CustomReports.Contracts;
using GARMEVIO.Jobs.Client;
using GARMEVIO.DataEvents.Contracts;
using GARMEVIO.Datasource.Contracts;
using GARMEVIO.Dto;
using GARMEVIO.Fleet.Contracts;
using GARMEVIO.Integration.Contracts;
using GARMEVIO.SafetyPlan.Contracts;
using GARMEVIO.ImportExport.Contracts;
using GARMEVIO.Invoicing.Contracts;
using GARMEVIO.Jobs.Contracts;
using GARMEVIO.Login.Contracts;
using GARMEVIO.MessageCenter.Contracts;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Tasks.Contracts;
using GARMEVIO.Service.Contracts;
using GARMEVIO.VendorPricing.Contracts;
using GARMEVIO.Numbering.Contracts;
using GARMEVIO.Notifications.Contracts;
using GARMEVIO.Orgs.Contracts;
using GARMEVIO.Pick.Contracts;
using GARMEVIO.Insights.Contracts;
using GARMEVIO.Purchasing.Contracts;
using GARMEVIO.Erp.Contracts;
using GARMEVIO.Billing.Contracts;
using GARMEVIO.Reporting.Contracts;
using GARMEVIO.Requisitions.Contracts;
using GARMEVIO.Reservations.Contracts;
using GARMEVIO.Returns.Contracts;
using GARMEVIO.Scheduling.Contracts;
using GARMEVIO.Search.Contracts;
using GARMEVIO.Workflows.Contracts;
using GARMEVIO.Tracking.Contracts;
using GARMEVIO.Workforce.Contracts;

namespace GARMEVIO.CoreApi.Client
{
	/// <summary>
	/// CostCentersServiceRemote is used for CostCenters related methods.
	/// </summary>
	public class CostCentersServiceRemote : ApiClientBase, ICostCentersService
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="CostCentersServiceRemote"/> class.
		/// </summary>
		/// <param name="apiUrl"></param>
		/// <param name="authToken"></param>
		public CostCentersServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
		{
			// Every request this client sends goes under this service name, so it must stay equal
			// to the name the server exposes. The base constructor has already run by the time it
			// is set here.
			ServiceName = @"CostCentersService";
		}

		/// <summary>
		/// Deprecated (use non OrgId version of method).
		/// </summary>
		/// <param name="orgId"></param>
		/// <param name="description"></param>
		/// <param name="number"></param>
		/// <returns></returns>
		[System.Obsolete]
		public Guid[] FindCostCenterIds(string orgId, string description, string number)
		{
			// Every method follows the same pattern. It builds the request from the base contents,
			// adds one entry per parameter keyed by that parameter's name, and sends the request
			// under an operation name. The keys are part of the wire contract, so renaming a
			// parameter without renaming its key, or the reverse, changes what the server
			// receives.
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			base.AppendContent<string>(dic, "orgId", orgId);
			base.AppendContent<string>(dic, "description", description);
			base.AppendContent<string>(dic, "number", number);

			string url = "FindCostCenterIds";
			// This is the organisation-scoped form. Deleted or inactive filtering is not passed,
			// so whatever the server does for those rows applies here as well.
			Guid[] result = this.SendRequest<Guid[]>(url, dic, true);
			return result;
		}

		/// <summary>
		/// Returns the description of a CostCenter.
		/// </summary>
		/// <param name="p"></param>
		/// <param name="id"></param>
		/// <returns></returns>
		public string GetCostCenterDescription(GARMEVIO.Users.Client.Principal p, Guid id)
		{
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			// This overload and the obsolete one below share the operation name
			// "GetCostCenterDescription". The only difference in the request is whether a "p"
			// entry or an "orgId" entry is sent, so these keys must stay distinct.
			base.AppendContent<GARMEVIO.Users.Client.Principal>(dic, "p", p);
			base.AppendContent<System.Guid>(dic, "id", id);

			string url = "GetCostCenterDescription";
			string result = this.SendRequest<string>(url, dic, true);
			return result;
		}

		/// <summary>
		/// Deprecated (use non OrgId version of method).
		/// </summary>
		/// <param name="orgId"></param>
		/// <param name="id"></param>
		/// <returns></returns>
		[System.Obsolete]
		public string GetCostCenterDescription(string orgId, Guid id)
		{
			// The organisation is passed as a plain string here, not as a principal.
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			base.AppendContent<string>(dic, "orgId", orgId);
			base.AppendContent<System.Guid>(dic, "id", id);

			string url = "GetCostCenterDescription";
			string result = this.SendRequest<string>(url, dic, true);
			return result;
		}

		/// <summary>
		/// Deprecated (use percent encoding).
		/// </summary>
		/// <param name="costCenterId"></param>
		/// <param name="userId"></param>
		/// <param name="username"></param>
		/// <param name="modifiedDateTime"></param>
		[System.Obsolete]
		public void DeleteCostCenter(Guid costCenterId, Guid userId, string username, DateTime modifiedDateTime)
		{
			// Unlike DeleteCostCode, this request carries no orgId, so the cost center is
			// identified by its id alone.
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			base.AppendContent<System.Guid>(dic, "costCenterId", costCenterId);
			base.AppendContent<System.Guid>(dic, "userId", userId);
			base.AppendContent<string>(dic, "username", username);
			// The caller supplies the timestamp sent with the delete; this client does not fill it
			// in.
			base.AppendContent<System.DateTime>(dic, "modifiedDateTime", modifiedDateTime);

			string url = "DeleteCostCenter";
			this.SendRequest(url, dic, true);
		}

		/// <summary>
		/// Deprecated (use percent encoding).)
		/// </summary>
		/// <param name="costCenterId"></param>
		/// <param name="userId"></param>
		/// <param name="username"></param>
		/// <param name="modifiedDateTime"></param>
		[System.Obsolete]
		public void UndeleteCostCenter(Guid costCenterId, Guid userId, string username, DateTime modifiedDateTime)
		{
			// This request has the same shape as DeleteCostCenter. Only the operation name tells a
			// restore apart from a delete.
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			base.AppendContent<System.Guid>(dic, "costCenterId", costCenterId);
			base.AppendContent<System.Guid>(dic, "userId", userId);
			base.AppendContent<string>(dic, "username", username);
			base.AppendContent<System.DateTime>(dic, "modifiedDateTime", modifiedDateTime);

			string url = "UndeleteCostCenter";
			this.SendRequest(url, dic, true);
		}

		/// <summary>
		/// Will insert or update a CostCenter (as needed). NOTE old DB logic assumed the passed in data was valid.  Some
		/// callers still rely on this - but ideally this should go through same processes as UI and throw errors
		/// accordingly when passed data that fails validation rules.  Unclear if API Client should verify data
		/// beforehand via server's AllValidationOrchestratorRelaunched - but CATALOG / PRODUCT saves do so.
		/// </summary>
		/// <param name="cc">the CostCenterDto</param>
		/// <param name="userId">the audit-user</param>
		/// <param name="now">an optional timestamp - or use DataUtility.GetUtcDate() - else DateTime.UtcNow</param>
		/// <param name="makeListVisOnInsert">InsertCostCenter param</param>
		/// <param name="listVisibilityLocationIds">the InsertCostCenter param of visible lists</param>
		/// <param name="truncateInputs">InsertCostCenter param</param>
		/// <param name="externalIdType">InsertCostCenter param</param>
		/// <param name="externalId">InsertCostCenter param</param>
		/// <param name="insertActiveOnly">InsertCostCenter param</param>
		/// <returns>id of previously-existing or just-inserted or updated row</returns>
		public Guid Save(CostCenterDto cc, Guid userId, DateTime? now, bool makeListVisOnInsert, List<Guid> listVisibilityLocationIds, bool truncateInputs, string externalIdType, string externalId, bool insertActiveOnly)
		{
			// All nine values are sent, including nulls and false flags. No value is defaulted or
			// checked before sending, so validation of cc, if any, happens on the server.
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			base.AppendContent<GARMEVIO.Lists.Contracts.CostCenterDto>(dic, "cc", cc);
			base.AppendContent<System.Guid>(dic, "userId", userId);
			// A null timestamp is sent as is, leaving the choice of time to the server.
			base.AppendContent<System.DateTime?>(dic, "now", now);
			base.AppendContent<bool>(dic, "makeListVisOnInsert", makeListVisOnInsert);
			// The list is sent whole. A null list and an empty list may serialise differently, so
			// callers should not assume they mean the same thing.
			base.AppendContent<System.Collections.Generic.List<System.Guid>>(dic, "listVisibilityLocationIds", listVisibilityLocationIds);
			base.AppendContent<bool>(dic, "truncateInputs", truncateInputs);
			base.AppendContent<string>(dic, "externalIdType", externalIdType);
			base.AppendContent<string>(dic, "externalId", externalId);
			base.AppendContent<bool>(dic, "insertActiveOnly", insertActiveOnly);

			string url = "Save";
			// This is the only save in this client that returns a value. It gives back the id of
			// the row that was written, which may differ from cc's id when an existing row was
			// matched instead.
			Guid result = this.SendRequest<Guid>(url, dic, true);
			return result;
		}

		/// <summary>
		/// Deprecated (use non OrgId version of method).
		/// </summary>
		/// <param name="costCenterId"></param>
		/// <param name="orgId"></param>
		/// <returns></returns>
		[System.Obsolete]
		public bool Exists(Guid costCenterId, string orgId)
		{
			// The key is "costCenterId", whereas CostCodesServiceRemote.Exists sends "costCodeId"
			// under the same operation name "Exists". The two are kept apart only by their service
			// names.
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			base.AppendContent<System.Guid>(dic, "costCenterId", costCenterId);
			base.AppendContent<string>(dic, "orgId", orgId);

			string url = "Exists";
			bool result = this.SendRequest<bool>(url, dic, true);
			return result;
		}

		/// <summary>
		/// Returns a CostCenter.
		/// </summary>
		/// <param name="p"></param>
		/// <param name="costCenterId"></param>
		/// <returns></returns>
		public CostCenterDto Get(Principal p, Guid costCenterId)
		{
			// "Get" is the operation name for both overloads. A call made with a principal sends
			// "p", and the obsolete call sends "orgId".
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			base.AppendContent<GARMEVIO.Users.Client.Principal>(dic, "p", p);
			base.AppendContent<System.Guid>(dic, "costCenterId", costCenterId);

			string url = "Get";
			CostCenterDto result = this.SendRequest<CostCenterDto>(url, dic, true);
			return result;
		}

		/// <summary>
		/// Deprecated (use non orgId version of method).
		/// </summary>
		/// <param name="costCenterId"></param>
		/// <param name="orgId"></param>
		/// <returns></returns>
		[System.Obsolete]
		public CostCenterDto Get(Guid costCenterId, string orgId)
		{
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			base.AppendContent<System.Guid>(dic, "costCenterId", costCenterId);
			base.AppendContent<string>(dic, "orgId", orgId);

			string url = "Get";
			CostCenterDto result = this.SendRequest<CostCenterDto>(url, dic, true);
			return result;
		}

		/// <summary>
		/// Deprecated (use non OrgId version of method).
		/// </summary>
		/// <param name="orgId"></param>
		/// <param name="page"></param>
		/// <param name="pageSize"></param>
		/// <param name="stockpointId"></param>
		/// <param name="search"></param>
		/// <param name="includeDeleted"></param>
		/// <param name="includedInactive"></param>
		/// <param name="searchNumbers"></param>
		/// <returns></returns>
		[System.Obsolete]
		public List<CostCenterDto> FindCostCenters(string orgId, int page, long pageSize, Guid? stockpointId, string search, bool includeDeleted, bool includedInactive, bool searchNumbers)
		{
			// page is an int but pageSize is a long, and both are sent as given without range
			// checks. GetFindCostCentersCount takes the same filters without paging, so a caller
			// can derive the page count. For example, a count of 95 with a pageSize of 20 gives 5
			// pages, the last one holding 15 rows.
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			base.AppendContent<string>(dic, "orgId", orgId);
			base.AppendContent<int>(dic, "page", page);
			base.AppendContent<long>(dic, "pageSize", pageSize);
			base.AppendContent<System.Guid?>(dic, "stockpointId", stockpointId);
			base.AppendContent<string>(dic, "search", search);
			base.AppendContent<bool>(dic, "includeDeleted", includeDeleted);
			// The key is spelled "includedInactive" to match the parameter. The server matches on
			// this exact spelling.
			base.AppendContent<bool>(dic, "includedInactive", includedInactive);
			base.AppendContent<bool>(dic, "searchNumbers", searchNumbers);

			string url = "FindCostCenters";
			List<CostCenterDto> result = this.SendRequest<List<CostCenterDto>>(url, dic, true);
			return result;
		}

		/// <summary>
		/// Deprecated (use non OrgId version of method).
		/// </summary>
		/// <param name="orgId"></param>
		/// <param name="stockpointId"></param>
		/// <param name="search"></param>
		/// <param name="includeDeleted"></param>
		/// <param name="includedInactive"></param>
		/// <param name="searchNumbers"></param>
		/// <returns></returns>
		[System.Obsolete]
		public long GetFindCostCentersCount(string orgId, Guid? stockpointId, string search, bool includeDeleted, bool includedInactive, bool searchNumbers)
		{
			// The filters must match those passed to FindCostCenters, or the count will not
			// describe the same result set.
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			base.AppendContent<string>(dic, "orgId", orgId);
			base.AppendContent<System.Guid?>(dic, "stockpointId", stockpointId);
			base.AppendContent<string>(dic, "search", search);
			base.AppendContent<bool>(dic, "includeDeleted", includeDeleted);
			base.AppendContent<bool>(dic, "includedInactive", includedInactive);
			base.AppendContent<bool>(dic, "searchNumbers", searchNumbers);

			string url = "GetFindCostCentersCount";
			long result = this.SendRequest<long>(url, dic, true);
			return result;
		}

		/// <summary>
		/// Deprecated (preference client-side logic).
		/// </summary>
		/// <returns></returns>
		[System.Obsolete]
		public Dictionary<string, int> CountCostCenters()
		{
			// No parameters are added, so the request carries only what GetContents supplies.
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();

			string url = "CountCostCenters";
			// The result maps a string to an int. What the keys mean is decided by the server.
			Dictionary<string, int> result = this.SendRequest<System.Collections.Generic.Dictionary<string, int>>(url, dic, true);
			return result;
		}

		/// <summary>
		/// Save a CostCenter where are there are no child records.
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="costCenter"></param>
		public void SaveCostCenter(Principal principal, CostCenterDto costCenter)
		{
			// Nothing is returned, so a caller that needs the saved id must read it back.
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			base.AppendContent<GARMEVIO.Users.Client.Principal>(dic, "principal", principal);
			base.AppendContent<GARMEVIO.Lists.Contracts.CostCenterDto>(dic, "costCenter", costCenter);

			string url = "SaveCostCenter";
			this.SendRequest(url, dic, true);
		}

		/// <summary>
		/// Save a list of CostCenters where are there are no child records.
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="costCenters"></param>
		public void SaveList(Principal principal, List<CostCenterDto> costCenters)
		{
			// The whole list goes in one request. An empty list is still sent.
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			base.AppendContent<GARMEVIO.Users.Client.Principal>(dic, "principal", principal);
			base.AppendContent<System.Collections.Generic.List<GARMEVIO.Lists.Contracts.CostCenterDto>>(dic, "costCenters", costCenters);

			string url = "SaveList";
			this.SendRequest(url, dic, true);
		}

		/// <summary>
		/// Deprecated - needed by a particular datatask.
		/// </summary>
		/// <param name="orgId"></param>
		/// <returns></returns>
		[System.Obsolete]
		public List<CostCenterDto> GetAll(string orgId)
		{
			// Only the organisation is sent. Every matching row comes back in one response, with
			// no paging.
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			base.AppendContent<string>(dic, "orgId", orgId);

			string url = "GetAll";
			List<CostCenterDto> result = this.SendRequest<List<CostCenterDto>>(url, dic, true);
			return result;
		}

		/// <summary>
		/// Deprecated - used by a datatask.
		/// </summary>
		/// <param name="orgId"></param>
		/// <param name="userId"></param>
		/// <param name="userDescription"></param>
		/// <param name="principal"></param>
		/// <param name="costCenter"></param>
		/// <param name="replicationId"></param>
		/// <param name="lastChangedOn"></param>
		[System.Obsolete]
		public void SaveReplicatedCostCenter(string orgId, Guid userId, string userDescription, Principal principal, CostCenterDto costCenter, Guid replicationId, DateTimeOffset lastChangedOn)
		{
			// Both the plain user fields (userId, userDescription) and a principal are sent
			// together.
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			base.AppendContent<string>(dic, "orgId", orgId);
			base.AppendContent<System.Guid>(dic, "userId", userId);
			base.AppendContent<string>(dic, "userDescription", userDescription);
			base.AppendContent<GARMEVIO.Users.Client.Principal>(dic, "principal", principal);
			base.AppendContent<GARMEVIO.Lists.Contracts.CostCenterDto>(dic, "costCenter", costCenter);
			base.AppendContent<System.Guid>(dic, "replicationId", replicationId);
			// lastChangedOn is a DateTimeOffset, not a DateTime like the other timestamps here, so
			// its offset goes with the value.
			base.AppendContent<System.DateTimeOffset>(dic, "lastChangedOn", lastChangedOn);

			string url = "SaveReplicatedCostCenter";
			this.SendRequest(url, dic, true);
		}
	}

	/// <summary>
	/// CostCodesServiceRemote is used for CostCodes related methods.
	/// </summary>
	public class CostCodesServiceRemote : ApiClientBase, ICostCodesService
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="CostCodesServiceRemote"/> class.
		/// </summary>
		/// <param name="apiUrl"></param>
		/// <param name="authToken"></param>
		public CostCodesServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
		{
			// This client shares operation names such as "Get", "Exists" and "Save" with
			// CostCentersServiceRemote. Only this service name routes them apart.
			ServiceName = @"CostCodesService";
		}

		/// <summary>
		/// Deprecated (use non OrgId version of method).
		/// </summary>
		/// <param name="orgId"></param>
		/// <param name="description"></param>
		/// <param name="number"></param>
		/// <returns></returns>
		[System.Obsolete]
		public Guid[] FindCostCodeIds(string orgId, string description, string number)
		{
			// The parameters match FindCostCentersIds except for the service that receives them.
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			base.AppendContent<string>(dic, "orgId", orgId);
			base.AppendContent<string>(dic, "description", description);
			base.AppendContent<string>(dic, "number", number);

			string url = "FindCostCodeIds";
			Guid[] result = this.SendRequest<Guid[]>(url, dic, true);
			return result;
		}

		/// <summary>
		/// Deprecated (use non OrgId version of method).
		/// </summary>
		/// <param name="costCodeId"></param>
		/// <param name="orgId"></param>
		/// <returns></returns>
		[System.Obsolete]
		public bool Exists(Guid costCodeId, string orgId)
		{
			// The key is "costCodeId", not "costCenterId", even though the operation name is the
			// same as in the cost center client.
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			base.AppendContent<System.Guid>(dic, "costCodeId", costCodeId);
			base.AppendContent<string>(dic, "orgId", orgId);

			string url = "Exists";
			bool result = this.SendRequest<bool>(url, dic, true);
			return result;
		}

		/// <summary>
		/// Returns a CostCode.
		/// </summary>
		/// <param name="p"></param>
		/// <param name="costCodeId"></param>
		/// <returns></returns>
		public CostCodeDto Get(Principal p, Guid costCodeId)
		{
			// The request matches GetById below except for the operation name, so the two can
			// reach different server logic.
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			base.AppendContent<GARMEVIO.Users.Client.Principal>(dic, "p", p);
			base.AppendContent<System.Guid>(dic, "costCodeId", costCodeId);

			string url = "Get";
			CostCodeDto result = this.SendRequest<CostCodeDto>(url, dic, true);
			return result;
		}

		/// <summary>
		/// Deprecated (use non orgId version of method).
		/// </summary>
		/// <param name="costCodeId"></param>
		/// <param name="orgId"></param>
		/// <returns></returns>
		[System.Obsolete]
		public CostCodeDto Get(Guid costCodeId, string orgId)
		{
			// This shares "Get" with two other overloads in this class. The key sets {p,
			// costCodeId}, {costCodeId, orgId} and {orgId, costCodeNumber} are what tell them
			// apart.
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			base.AppendContent<System.Guid>(dic, "costCodeId", costCodeId);
			base.AppendContent<string>(dic, "orgId", orgId);

			string url = "Get";
			CostCodeDto result = this.SendRequest<CostCodeDto>(url, dic, true);
			return result;
		}

		/// <summary>
		/// Returns a CostCode.
		/// </summary>
		/// <param name="p"></param>
		/// <param name="costCodeId"></param>
		/// <returns></returns>
		public CostCodeDto GetById(Principal p, Guid costCodeId)
		{
			// Same keys as Get(Principal, Guid), but sent under "GetById".
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			base.AppendContent<GARMEVIO.Users.Client.Principal>(dic, "p", p);
			base.AppendContent<System.Guid>(dic, "costCodeId", costCodeId);

			string url = "GetById";
			CostCodeDto result = this.SendRequest<CostCodeDto>(url, dic, true);
			return result;
		}

		/// <summary>
		/// Returns the description of a CostCode.
		/// </summary>
		/// <param name="p"></param>
		/// <param name="id"></param>
		/// <returns></returns>
		public string GetCostCodeDescription(Principal p, Guid id)
		{
			// Sends "p" and "id". The obsolete overload sends "orgId" and "id".
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			base.AppendContent<GARMEVIO.Users.Client.Principal>(dic, "p", p);
			base.AppendContent<System.Guid>(dic, "id", id);

			string url = "GetCostCodeDescription";
			string result = this.SendRequest<string>(url, dic, true);
			return result;
		}

		/// <summary>
		/// Deprecated (use non OrgId version of method).
		/// </summary>
		/// <param name="orgId"></param>
		/// <param name="id"></param>
		/// <returns></returns>
		[System.Obsolete]
		public string GetCostCodeDescription(string orgId, Guid id)
		{
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			base.AppendContent<string>(dic, "orgId", orgId);
			base.AppendContent<System.Guid>(dic, "id", id);

			string url = "GetCostCodeDescription";
			string result = this.SendRequest<string>(url, dic, true);
			return result;
		}

		/// <summary>
		/// Deprecated (use percent encoding).
		/// </summary>
		/// <param name="orgId"></param>
		/// <param name="costCodeId"></param>
		/// <param name="userId"></param>
		/// <param name="username"></param>
		/// <param name="modifiedDateTime"></param>
		[System.Obsolete]
		public void DeleteCostCode(string orgId, Guid costCodeId, Guid userId, string username, DateTime modifiedDateTime)
		{
			// Unlike DeleteCostCenter, this delete also carries orgId.
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			base.AppendContent<string>(dic, "orgId", orgId);
			base.AppendContent<System.Guid>(dic, "costCodeId", costCodeId);
			base.AppendContent<System.Guid>(dic, "userId", userId);
			base.AppendContent<string>(dic, "username", username);
			base.AppendContent<System.DateTime>(dic, "modifiedDateTime", modifiedDateTime);

			string url = "DeleteCostCode";
			this.SendRequest(url, dic, true);
		}

		/// <summary>
		/// Deprecated (use percent encoding).
		/// </summary>
		/// <param name="orgId"></param>
		/// <param name="costCodeId"></param>
		/// <param name="userId"></param>
		/// <param name="username"></param>
		/// <param name="modifiedDateTime"></param>
		[System.Obsolete]
		public void UndeleteCostCode(string orgId, Guid costCodeId, Guid userId, string username, DateTime modifiedDateTime)
		{
			// The request has the same shape as DeleteCostCode. Only the operation name differs.
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			base.AppendContent<string>(dic, "orgId", orgId);
			base.AppendContent<System.Guid>(dic, "costCodeId", costCodeId);
			base.AppendContent<System.Guid>(dic, "userId", userId);
			base.AppendContent<string>(dic, "username", username);
			base.AppendContent<System.DateTime>(dic, "modifiedDateTime", modifiedDateTime);

			string url = "UndeleteCostCode";
			this.SendRequest(url, dic, true);
		}

		/// <summary>
		/// Deprecated.
		/// </summary>
		/// <param name="orgId"></param>
		/// <param name="costCodeNumber"></param>
		/// <returns></returns>
		[System.Obsolete]
		public List<CostCodeDto> Get(string orgId, string costCodeNumber)
		{
			// Lookup by number returns a list, because more than one code may share a number.
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			base.AppendContent<string>(dic, "orgId", orgId);
			base.AppendContent<string>(dic, "costCodeNumber", costCodeNumber);

			string url = "Get";
			List<CostCodeDto> result = this.SendRequest<List<CostCodeDto>>(url, dic, true);
			return result;
		}

		/// <summary>
		/// Deprecated - needed by a particular datatask.
		/// </summary>
		/// <param name="orgId"></param>
		/// <param name="costCenterid"></param>
		/// <returns></returns>
		[System.Obsolete]
		public List<CostCodeDto> GetByCostCenterId(string orgId, Guid costCenterid)
		{
			// The key is "costCenterid" with a lowercase "i", taken from the parameter name. It
			// differs from the "costCenterId" key used elsewhere, and the server matches on this
			// exact spelling.
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			base.AppendContent<string>(dic, "orgId", orgId);
			base.AppendContent<System.Guid>(dic, "costCenterid", costCenterid);

			string url = "GetByCostCenterId";
			List<CostCodeDto> result = this.SendRequest<List<CostCodeDto>>(url, dic, true);
			return result;
		}


		/// <summary>
		/// Returns a list of COstCodeDtos that match costCenterId and stockpointId params passed.
		/// </summary>
		/// <param name="p"></param>
		/// <param name="costCenterId"></param>
		/// <param name="stockpointId"></param>
		/// <returns></returns>
		public List<CostCodeDto> GetByCostCenterIdAndStockpointId(Principal p, Guid? costCenterId, Guid stockpointId)
		{
			// costCenterId is nullable, and a null is sent as an entry rather than left out.
			// stockpointId is always required.
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			base.AppendContent<GARMEVIO.Users.Client.Principal>(dic, "p", p);
			base.AppendContent<System.Guid?>(dic, "costCenterId", costCenterId);
			base.AppendContent<System.Guid>(dic, "stockpointId", stockpointId);

			string url = "GetByCostCenterIdAndStockpointId";
			List<CostCodeDto> result = this.SendRequest<List<CostCodeDto>>(url, dic, true);
			return result;
		}

		/// <summary>
		/// Deprecated (use non OrgId version of method).
		/// </summary>
		/// <param name="orgId"></param>
		/// <param name="costCenterId"></param>
		/// <param name="stockpointId"></param>
		/// <returns></returns>
		[System.Obsolete]
		public List<CostCodeDto> GetByCostCenterIdAndStockpointId(string orgId, Guid? costCenterId, Guid stockpointId)
		{
			// This obsolete form sends the same keys as the overload above, except "orgId"
			// replaces "p".
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			base.AppendContent<string>(dic, "orgId", orgId);
			base.AppendContent<System.Guid?>(dic, "costCenterId", costCenterId);
			base.AppendContent<System.Guid>(dic, "stockpointId", stockpointId);

			string url = "GetByCostCenterIdAndStockpointId";
			List<CostCodeDto> result = this.SendRequest<List<CostCodeDto>>(url, dic, true);
			return result;
		}

		/// <summary>
		/// Returns a list of COstCodeDtos that match costCenterId, stockpointId, and defaultCostCodeId params passed.
		/// </summary>
		/// <param name="p"></param>
		/// <param name="costCenterId"></param>
		/// <param name="stockpointId"></param>
		/// <param name="defaultCostCodeId"></param>
		/// <returns></returns>
		public List<CostCodeDto> GetByCostCenterIdAndStockpointIdAndDefaultCostCodeId(Principal p, Guid? costCenterId, Guid stockpointId, Guid? defaultCostCodeId)
		{
			// Both nullable ids are sent even when null.
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			base.AppendContent<GARMEVIO.Users.Client.Principal>(dic, "p", p);
			base.AppendContent<System.Guid?>(dic, "costCenterId", costCenterId);
			base.AppendContent<System.Guid>(dic, "stockpointId", stockpointId);
			base.AppendContent<System.Guid?>(dic, "defaultCostCodeId", defaultCostCodeId);

			string url = "GetByCostCenterIdAndStockpointIdAndDefaultCostCodeId";
			List<CostCodeDto> result = this.SendRequest<List<CostCodeDto>>(url, dic, true);
			return result;
		}

		/// <summary>
		/// Deprecated (use non OrgId version of method).
		/// </summary>
		/// <param name="orgId"></param>
		/// <param name="costCenterId"></param>
		/// <param name="stockpointId"></param>
		/// <param name="defaultCostCodeId"></param>
		/// <returns></returns>
		[System.Obsolete]
		public List<CostCodeDto> GetByCostCenterIdAndStockpointIdAndDefaultCostCodeId(string orgId, Guid? costCenterId, Guid stockpointId, Guid? defaultCostCodeId)
		{
			// This matches the principal overload except that "orgId" replaces "p".
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			base.AppendContent<string>(dic, "orgId", orgId);
			base.AppendContent<System.Guid?>(dic, "costCenterId", costCenterId);
			base.AppendContent<System.Guid>(dic, "stockpointId", stockpointId);
			base.AppendContent<System.Guid?>(dic, "defaultCostCodeId", defaultCostCodeId);

			string url = "GetByCostCenterIdAndStockpointIdAndDefaultCostCodeId";
			List<CostCodeDto> result = this.SendRequest<List<CostCodeDto>>(url, dic, true);
			return result;
		}
		/// <summary>
		/// Returns a list of COstCodeDtos that match defaultCostCodeId param and stockpointId params passed.
		/// </summary>
		/// <param name="p"></param>
		/// <param name="stockpointId"></param>
		/// <param name="defaultCostCodeId"></param>
		/// <returns></returns>
		public List<CostCodeDto> GetByStockpointIdAndDefaultCostCodeId(Principal p, Guid stockpointId, Guid? defaultCostCodeId)
		{
			// There is no cost center filter here. defaultCostCodeId may be null.
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			base.AppendContent<GARMEVIO.Users.Client.Principal>(dic, "p", p);
			base.AppendContent<System.Guid>(dic, "stockpointId", stockpointId);
			base.AppendContent<System.Guid?>(dic, "defaultCostCodeId", defaultCostCodeId);

			string url = "GetByStockpointIdAndDefaultCostCodeId";
			List<CostCodeDto> result = this.SendRequest<List<CostCodeDto>>(url, dic, true);
			return result;
		}


		/// <summary>
		/// Deprecated (use non OrgId version of method).
		/// </summary>
		/// <param name="orgId"></param>
		/// <param name="stockpointId"></param>
		/// <param name="defaultCostCodeId"></param>
		/// <returns></returns>
		[System.Obsolete]
		public List<CostCodeDto> GetByStockpointIdAndDefaultCostCodeId(string orgId, Guid stockpointId, Guid? defaultCostCodeId)
		{
			// This matches the principal overload except that "orgId" replaces "p".
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			base.AppendContent<string>(dic, "orgId", orgId);
			base.AppendContent<System.Guid>(dic, "stockpointId", stockpointId);
			base.AppendContent<System.Guid?>(dic, "defaultCostCodeId", defaultCostCodeId);

			string url = "GetByStockpointIdAndDefaultCostCodeId";
			List<CostCodeDto> result = this.SendRequest<List<CostCodeDto>>(url, dic, true);
			return result;
		}

		/// <summary>
		/// Returns the count of CostCodeDtos that match the costCenterId.
		/// </summary>
		/// <param name="p"></param>
		/// <param name="costCenterId"></param>
		/// <returns></returns>
		public int GetCountOfCostCodesPerCostCenter(Principal p, Guid costCenterId)
		{
			// The count comes back as an int, while GetFindCostCodesCount returns a long.
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			base.AppendContent<GARMEVIO.Users.Client.Principal>(dic, "p", p);
			base.AppendContent<System.Guid>(dic, "costCenterId", costCenterId);

			string url = "GetCountOfCostCodesPerCostCenter";
			int result = this.SendRequest<int>(url, dic, true);
			return result;
		}

		/// <summary>
		/// Deprecated (use non OrgId version of method).
		/// </summary>
		/// <param name="orgId"></param>
		/// <param name="costCenterId"></param>
		/// <returns></returns>
		[System.Obsolete]
		public int GetCountOfCostCodesPerCostCenter(string orgId, Guid costCenterId)
		{
			// This matches the principal overload except that "orgId" replaces "p".
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			base.AppendContent<string>(dic, "orgId", orgId);
			base.AppendContent<System.Guid>(dic, "costCenterId", costCenterId);

			string url = "GetCountOfCostCodesPerCostCenter";
			int result = this.SendRequest<int>(url, dic, true);
			return result;
		}

		/// <summary>
		/// Deprecated (use non OrgId version of method).
		/// </summary>
		/// <param name="orgId"></param>
		/// <param name="stockpointId"></param>
		/// <param name="search"></param>
		/// <param name="includeDeleted"></param>
		/// <param name="includedInactive"></param>
		/// <param name="includeNotVisible"></param>
		/// <param name="isGlobal"></param>
		/// <param name="costCenterId"></param>
		/// <param name="codeGroup"></param>
		/// <returns></returns>
		[System.Obsolete]
		public long GetFindCostCodesCount(string orgId, Guid? stockpointId, string search, bool includeDeleted, bool includedInactive, bool includeNotVisible, bool? isGlobal, Guid? costCenterId, string codeGroup)
		{
			// isGlobal is a three-state bool? value. A null is sent along with true and false, so
			// the server can tell "no filter" apart from false.
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			base.AppendContent<string>(dic, "orgId", orgId);
			base.AppendContent<System.Guid?>(dic, "stockpointId", stockpointId);
			base.AppendContent<string>(dic, "search", search);
			base.AppendContent<bool>(dic, "includeDeleted", includeDeleted);
			base.AppendContent<bool>(dic, "includedInactive", includedInactive);
			base.AppendContent<bool>(dic, "includeNotVisible", includeNotVisible);
			base.AppendContent<bool?>(dic, "isGlobal", isGlobal);
			base.AppendContent<System.Guid?>(dic, "costCenterId", costCenterId);
			base.AppendContent<string>(dic, "codeGroup", codeGroup);

			string url = "GetFindCostCodesCount";
			long result = this.SendRequest<long>(url, dic, true);
			return result;
		}

		/// <summary>
		/// Deprecated (use non OrgId version of method).
		/// </summary>
		/// <param name="orgId"></param>
		/// <param name="stockpointId"></param>
		/// <param name="page"></param>
		/// <param name="pageSize"></param>
		/// <param name="search"></param>
		/// <param name="includeDeleted"></param>
		/// <param name="includedInactive"></param>
		/// <param name="includeNotVisible"></param>
		/// <param name="isGlobal"></param>
		/// <param name="costCenterId"></param>
		/// <param name="codeGroup"></param>
		/// <returns></returns>
		[System.Obsolete]
		public List<CostCodeDto> FindCostCodes(string orgId, Guid? stockpointId, int page, long pageSize, string search, bool includeDeleted, bool includedInactive, bool includeNotVisible, bool? isGlobal, Guid? costCenterId, string codeGroup)
		{
			// The filters must match GetFindCostCodesCount for paging to add up. Note that
			// stockpointId comes before page here, which is the reverse of the order in
			// FindCostCenters.
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			base.AppendContent<string>(dic, "orgId", orgId);
			base.AppendContent<System.Guid?>(dic, "stockpointId", stockpointId);
			base.AppendContent<int>(dic, "page", page);
			base.AppendContent<long>(dic, "pageSize", pageSize);
			base.AppendContent<string>(dic, "search", search);
			base.AppendContent<bool>(dic, "includeDeleted", includeDeleted);
			base.AppendContent<bool>(dic, "includedInactive", includedInactive);
			base.AppendContent<bool>(dic, "includeNotVisible", includeNotVisible);
			base.AppendContent<bool?>(dic, "isGlobal", isGlobal);
			base.AppendContent<System.Guid?>(dic, "costCenterId", costCenterId);
			base.AppendContent<string>(dic, "codeGroup", codeGroup);

			string url = "FindCostCodes";
			List<CostCodeDto> result = this.SendRequest<List<CostCodeDto>>(url, dic, true);
			return result;
		}

		/// <summary>
		/// Deprecated - used by a datatask.
		/// </summary>
		/// <param name="cc"></param>
		/// <param name="userId"></param>
		/// <param name="now"></param>
		/// <param name="makeListVisOnInsert"></param>
		/// <param name="truncateInputs"></param>
		/// <param name="externalIdType"></param>
		/// <param name="externalId"></param>
		/// <param name="rootId"></param>
		[System.Obsolete]
		public void Save(CostCodeDto cc, Guid userId, DateTime? now, bool makeListVisOnInsert, bool truncateInputs, string externalIdType, string externalId, Guid? rootId)
		{
			// Unlike the cost center Save, this one returns nothing and takes no list of
			// visibility locations. It adds rootId instead.
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			base.AppendContent<GARMEVIO.Lists.Contracts.CostCodeDto>(dic, "cc", cc);
			base.AppendContent<System.Guid>(dic, "userId", userId);
			base.AppendContent<System.DateTime?>(dic, "now", now);
			base.AppendContent<bool>(dic, "makeListVisOnInsert", makeListVisOnInsert);
			base.AppendContent<bool>(dic, "truncateInputs", truncateInputs);
			base.AppendContent<string>(dic, "externalIdType", externalIdType);
			base.AppendContent<string>(dic, "externalId", externalId);
			base.AppendContent<System.Guid?>(dic, "rootId", rootId);

			string url = "Save";
			this.SendRequest(url, dic, true);
		}

		/// <summary>
		/// Update database rows with same id as the one passed in ds with that of same id in ds.
		/// </summary>
		/// <param name="p"></param>
		/// <param name="ds"></param>
		public void Update(Principal p, System.Data.DataSet ds)
		{
			// The DataSet goes through AppendDataSet rather than AppendContent, so it is encoded
			// separately from the principal.
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			base.AppendContent<GARMEVIO.Users.Client.Principal>(dic, "p", p);
			base.AppendDataSet(dic, "ds", ds);

			string url = "Update";
			this.SendRequest(url, dic, true);
		}

		/// <summary>
		/// Deprecated (use non OrgId version of method).
		/// </summary>
		/// <param name="ds"></param>
		[System.Obsolete]
		public void Update(System.Data.DataSet ds)
		{
			// Only the data set is sent, with no principal and no orgId.
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			base.AppendDataSet(dic, "ds", ds);

			string url = "Update";
			this.SendRequest(url, dic, true);
		}

		/// <summary>
		/// Save a list of CostCodes where are there are no child records.
		/// </summary>
		/// <param name="p"></param>
		/// <param name="costCodes"></param>
		public void SaveList(Principal p, List<CostCodeDto> costCodes)
		{
			// The key is "costCodes". The list goes whole in one request, even when empty.
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			base.AppendContent<GARMEVIO.Users.Client.Principal>(dic, "p", p);
			base.AppendContent<System.Collections.Generic.List<GARMEVIO.Lists.Contracts.CostCodeDto>>(dic, "costCodes", costCodes);

			string url = "SaveList";
			this.SendRequest(url, dic, true);
		}

		/// <summary>
		/// Save a CostCodes where there are no child records.
		/// </summary>
		/// <param name="p"></param>
		/// <param name="costCode"></param>
		public void Save(Principal p, CostCodeDto costCode)
		{
			// This shares the operation name "Save" with the obsolete overload. This form sends
			// keys "p" and "costCode", while the obsolete one sends "cc", "userId" and the others.
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			base.AppendContent<GARMEVIO.Users.Client.Principal>(dic, "p", p);
			base.AppendContent<GARMEVIO.Lists.Contracts.CostCodeDto>(dic, "costCode", costCode);

			string url = "Save";
			this.SendRequest(url, dic, true);
		}

		/// <summary>
		/// Deprecated - used by a datatask.
		/// </summary>
		/// <param name="orgId"></param>
		/// <param name="costCode"></param>
		/// <param name="replicationId"></param>
		/// <param name="lastChangedOn"></param>
		[System.Obsolete]
		public void SaveReplicatedCostCode(string orgId, CostCodeDto costCode, Guid replicationId, DateTimeOffset lastChangedOn)
		{
			// Unlike SaveReplicatedCostCenter, this request sends no user or principal, only the
			// organisation, the record and the replication data.
			System.Collections.Generic.Dictionary<string, string> dic = base.GetContents();
			base.AppendContent<string>(dic, "orgId", orgId);
			base.AppendContent<GARMEVIO.Lists.Contracts.CostCodeDto>(dic, "costCode", costCode);
			base.AppendContent<System.Guid>(dic, "replicationId", replicationId);
			base.AppendContent<System.DateTimeOffset>(dic, "lastChangedOn", lastChangedOn);

			string url = "SaveReplicatedCostCode";
			this.SendRequest(url, dic, true);
		}
	}
}
