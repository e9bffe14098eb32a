/*
 * A remote client for the IEmployeeWorkforceUsersService contract, built on the same pattern as
 * the other ApiClientBase clients. Each method fills a fresh contents object with keyed arguments
 * and sends it under a fixed method name through SendRequest, returning the typed result where the
 * contract has one.
 */
using System;
using System.Net.Http;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Users.Client;


namespace GARMEVIO.CoreApi.Client
{
	public class EmployeeWorkforceUsersServiceRemote : ApiClientBase, GARMEVIO.Entities.Contracts.IEmployeeWorkforceUsersService
	{
		public EmployeeWorkforceUsersServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
			: base(apiUrl, authToken)
		{
			ServiceName = "EmployeeWorkforceUsersService";
		}


		public GARMEVIO.Entities.Contracts.EmployeeWorkforceUser GetEmployeeWorkforceUser(string orgId, System.Guid twEmployeeId)
		{
			var contents		= GetContents();
						AppendContent(contents, "orgId", orgId);
						AppendContent(contents, "twEmployeeId", twEmployeeId);			var systemMethodName	= "GetEmployeeWorkforceUser";
			// This is the only call in the class that passes false as the third SendRequest
			// argument. The other three methods pass true.
			var result				= SendRequest<GARMEVIO.Entities.Contracts.EmployeeWorkforceUser>(systemMethodName, contents, false);

			return result;
		}


		[Obsolete]
		public void Insert(GARMEVIO.Entities.Contracts.EmployeeWorkforceUser employeeWorkforceUser)
		{
			var contents		= GetContents();
						AppendContent(contents, "employeeWorkforceUser", employeeWorkforceUser);			var systemMethodName	= "Insert";
			SendRequest(systemMethodName, contents, true);
		}


		[Obsolete]
		public GARMEVIO.Entities.Contracts.EmployeeWorkforceUser GetEmployeeWorkforceUser(System.Guid workforceUserId)
		{
			var contents		= GetContents();
						// This request uses the same method name as the orgId overload but sends
						// only a "workforceUserId" key.
						AppendContent(contents, "workforceUserId", workforceUserId);			var systemMethodName	= "GetEmployeeWorkforceUser";
			var result				= SendRequest<GARMEVIO.Entities.Contracts.EmployeeWorkforceUser>(systemMethodName, contents, true);

			return result;
		}


		[Obsolete]
		public string GetWorkforceUserApiKey(GARMEVIO.Users.Client.Principal p)
		{
			var contents		= GetContents();
						AppendContent(contents, "p", p);			var systemMethodName	= "GetWorkforceUserApiKey";
			// The result is requested as a plain string through SendRequest<string> and is
			// returned unchanged.
			var result				= SendRequest<string>(systemMethodName, contents, true);

			return result;
		}

	}
}
