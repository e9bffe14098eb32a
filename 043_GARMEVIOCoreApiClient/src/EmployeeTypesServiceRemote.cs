/*
 * A remote client for the IEmployeeTypesService contract. Each method gets a fresh contents object
 * from GetContents, adds every argument under a literal string key, and passes that object with a
 * fixed method name to SendRequest. Read calls return the typed result of SendRequest<T>; write
 * calls return nothing. The instance keeps no per-call state, and each call finishes with a single
 * SendRequest.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.Http;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Users.Client;


namespace GARMEVIO.CoreApi.Client
{
	/// <summary>
	/// The URL and auth token go straight to ApiClientBase. This class adds only the service name
	/// and one request-building method per contract member.
	/// </summary>
	public class EmployeeTypesServiceRemote : ApiClientBase, GARMEVIO.Lists.Contracts.IEmployeeTypesService
	{
		public EmployeeTypesServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
			: base(apiUrl, authToken)
		{
			// The service name is a fixed literal assigned once, before any request method can
			// run. It is not derived from the class name.
			ServiceName = "EmployeeTypesService";
		}


		public System.Collections.Generic.List<GARMEVIO.Lists.Contracts.EmployeeTypeDto> Get(GARMEVIO.Users.Client.Principal p, System.Guid[] ids)
		{
			// Each call starts from its own contents object, so no argument from an earlier call
			// is carried into this request.
			var contents		= GetContents();
						AppendContent(contents, "p", p);
						// The keys are hand-written literals that mirror the parameter names.
						// Renaming a parameter leaves the sent key unchanged, but editing a
						// literal changes what is sent.
						AppendContent(contents, "ids", ids);			var systemMethodName	= "Get";
			// Every method in this class passes true as the third SendRequest argument.
			var result				= SendRequest<System.Collections.Generic.List<GARMEVIO.Lists.Contracts.EmployeeTypeDto>>(systemMethodName, contents, true);

			return result;
		}


		[Obsolete]
		public System.Collections.Generic.List<GARMEVIO.Lists.Contracts.EmployeeTypeDto> Get(string orgId, System.Guid[] ids)
		{
			var contents		= GetContents();
						AppendContent(contents, "orgId", orgId);
						// This overload sends the same method name "Get" as the one above. The two
						// requests differ only in their keys: "orgId" here versus "p".
						AppendContent(contents, "ids", ids);			var systemMethodName	= "Get";
			var result				= SendRequest<System.Collections.Generic.List<GARMEVIO.Lists.Contracts.EmployeeTypeDto>>(systemMethodName, contents, true);

			return result;
		}


		[Obsolete]
		public void Insert(GARMEVIO.Users.Client.Principal principal, System.Guid employeeTypeId, string number, string description, System.DateTime createdOn)
		{
			var contents		= GetContents();
						AppendContent(contents, "principal", principal);
						AppendContent(contents, "employeeTypeId", employeeTypeId);
						AppendContent(contents, "number", number);
						AppendContent(contents, "description", description);
						AppendContent(contents, "createdOn", createdOn);			var systemMethodName	= "Insert";
			// The non-generic SendRequest is used because Insert returns void, so no result is
			// read back.
			SendRequest(systemMethodName, contents, true);
		}


		public void Save(GARMEVIO.Users.Client.Principal principal, GARMEVIO.Lists.Contracts.EmployeeTypeDto employeeType)
		{
			var contents		= GetContents();
						AppendContent(contents, "principal", principal);
						// The DTO is appended as one value under a single key, unlike Insert,
						// which sends each field separately.
						AppendContent(contents, "employeeType", employeeType);			var systemMethodName	= "Save";
			SendRequest(systemMethodName, contents, true);
		}


		[Obsolete]
		public void SetDeleted(GARMEVIO.Users.Client.Principal principal, System.Guid employeeTypeId, System.DateTime modifiedOn, bool deleted)
		{
			var contents		= GetContents();
						AppendContent(contents, "principal", principal);
						AppendContent(contents, "employeeTypeId", employeeTypeId);
						AppendContent(contents, "modifiedOn", modifiedOn);
						AppendContent(contents, "deleted", deleted);			var systemMethodName	= "SetDeleted";
			SendRequest(systemMethodName, contents, true);
		}


		[Obsolete]
		public void SetActive(GARMEVIO.Users.Client.Principal principal, System.Guid employeeTypeId, System.DateTime modifiedOn, bool active)
		{
			var contents		= GetContents();
						AppendContent(contents, "principal", principal);
						AppendContent(contents, "employeeTypeId", employeeTypeId);
						AppendContent(contents, "modifiedOn", modifiedOn);
						AppendContent(contents, "active", active);			var systemMethodName	= "SetActive";
			SendRequest(systemMethodName, contents, true);
		}


		public void Update(GARMEVIO.Users.Client.Principal p, System.Data.DataSet ds)
		{
			var contents		= GetContents();
						AppendContent(contents, "p", p);
						// The DataSet goes through AppendDataSet rather than AppendContent. Its
						// key, "ds", is still given explicitly.
						AppendDataSet(contents, "ds", ds);			var systemMethodName	= "Update";
			SendRequest(systemMethodName, contents, true);
		}


		[Obsolete]
		public void Update(System.Data.DataSet ds)
		{
			var contents		= GetContents();
						// This overload appends no principal, so the request carries only the "ds"
						// entry.
						AppendDataSet(contents, "ds", ds);			var systemMethodName	= "Update";
			SendRequest(systemMethodName, contents, true);
		}


		[Obsolete]
		public void SaveReplicated(string orgId, GARMEVIO.Lists.Contracts.EmployeeTypeDto employeeType, System.Guid replicationId, System.DateTimeOffset lastChangedOn)
		{
			var contents		= GetContents();
						AppendContent(contents, "orgId", orgId);
						AppendContent(contents, "employeeType", employeeType);
						AppendContent(contents, "replicationId", replicationId);
						// lastChangedOn is a DateTimeOffset, unlike the DateTime values that the
						// other methods send.
						AppendContent(contents, "lastChangedOn", lastChangedOn);			var systemMethodName	= "SaveReplicated";
			SendRequest(systemMethodName, contents, true);
		}

	}
}
