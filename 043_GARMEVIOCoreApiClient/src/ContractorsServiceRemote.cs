/*
 * Client proxy for the remote contractors service. Each method gathers its arguments into a
 * dictionary from GetContents through AppendContent and sends it under an operation name via
 * SendRequest, or via SendRequest<T> for the Get overloads. Only Get(Principal, Guid[]) and
 * Save(Principal, ContractorDto) are not marked [Obsolete]. The two Get overloads share the name
 * "Get" and differ only in sending "p" or "orgId".
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using Ninject;
using GARMEVIO.CoreApi.Client;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Users.Client;

#region GARMEVIO.CodeGen

namespace GARMEVIO.CoreApi.Client
{
    public class ContractorsServiceRemote : ApiClientBase, GARMEVIO.Lists.Contracts.IContractorsService
    {
        /// <summary>
        /// Dependencies pass straight to ApiClientBase. ServiceName is the only state this class
        /// sets, and it is assigned before any method can run.
        /// </summary>
        public ContractorsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "ContractorsService";
        }

		/// <summary>
		/// Sends twenty-one values under "InsertContractor", one AppendContent call each and in
		/// parameter order. The address and contact fields go out one by one rather than inside a
		/// ContractorDto.
		/// </summary>
		[Obsolete]
		public void InsertContractor(System.Guid contractorId, System.String orgId, System.String contractorNumber, System.String name, System.Guid createdById, System.String createdBy, System.DateTime createdOn, System.String address, System.String address2, System.String city, System.String state, System.String zip, System.String country, System.String phone, System.String phone2, System.String fax, System.String url, System.String accountNumber, System.String contact, System.String email, System.String notes)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "contractorId", contractorId);
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "contractorNumber", contractorNumber);
			AppendContent(contents, "name", name);
			AppendContent(contents, "createdById", createdById);
			AppendContent(contents, "createdBy", createdBy);
			AppendContent(contents, "createdOn", createdOn);
			AppendContent(contents, "address", address);
			AppendContent(contents, "address2", address2);
			AppendContent(contents, "city", city);
			AppendContent(contents, "state", state);
			AppendContent(contents, "zip", zip);
			AppendContent(contents, "country", country);
			AppendContent(contents, "phone", phone);
			AppendContent(contents, "phone2", phone2);
			AppendContent(contents, "fax", fax);
			AppendContent(contents, "url", url);
			AppendContent(contents, "accountNumber", accountNumber);
			AppendContent(contents, "contact", contact);
			AppendContent(contents, "email", email);
			AppendContent(contents, "notes", notes);
			string methodName = "InsertContractor";
			SendRequest(methodName, contents, true);
		}

		/// <summary>
		/// Fetches several contractors at once, with the whole ids array appended as one value
		/// under "ids".
		/// </summary>
		public System.Collections.Generic.List<GARMEVIO.Lists.Contracts.ContractorDto> Get(GARMEVIO.Users.Client.Principal p, System.Guid[] ids)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "ids", ids);
			string methodName = "Get";
			System.Collections.Generic.List<GARMEVIO.Lists.Contracts.ContractorDto> result = SendRequest<System.Collections.Generic.List<GARMEVIO.Lists.Contracts.ContractorDto>>(methodName, contents, true);
			return result;
		}

		/// <summary>
		/// Obsolete twin of the principal-based Get: it uses the same operation name and "ids" key,
		/// but sends "orgId" in place of "p".
		/// </summary>
		[Obsolete]
		public System.Collections.Generic.List<GARMEVIO.Lists.Contracts.ContractorDto> Get(System.String orgId, System.Guid[] ids)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "ids", ids);
			string methodName = "Get";
			System.Collections.Generic.List<GARMEVIO.Lists.Contracts.ContractorDto> result = SendRequest<System.Collections.Generic.List<GARMEVIO.Lists.Contracts.ContractorDto>>(methodName, contents, true);
			return result;
		}

		/// <summary>
		/// Sends the whole ContractorDto under "contractor" together with the principal, and
		/// nothing is returned.
		/// </summary>
		public void Save(GARMEVIO.Users.Client.Principal principal, GARMEVIO.Lists.Contracts.ContractorDto contractor)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "principal", principal);
			AppendContent(contents, "contractor", contractor);
			string methodName = "Save";
			SendRequest(methodName, contents, true);
		}

		/// <summary>
		/// SetDeleted and SetActive build the same six-value request apart from the operation name
		/// and the last boolean key. modifiedOn is always the caller's value, not one taken here.
		/// </summary>
		[Obsolete]
		public void SetDeleted(System.String orgId, System.Guid contractorId, System.Guid userId, System.String userName, System.DateTime modifiedOn, System.Boolean deleted)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "contractorId", contractorId);
			AppendContent(contents, "userId", userId);
			AppendContent(contents, "userName", userName);
			AppendContent(contents, "modifiedOn", modifiedOn);
			AppendContent(contents, "deleted", deleted);
			string methodName = "SetDeleted";
			SendRequest(methodName, contents, true);
		}

		[Obsolete]
		public void SetActive(System.String orgId, System.Guid contractorId, System.Guid userId, System.String userName, System.DateTime modifiedOn, System.Boolean active)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "contractorId", contractorId);
			AppendContent(contents, "userId", userId);
			AppendContent(contents, "userName", userName);
			AppendContent(contents, "modifiedOn", modifiedOn);
			AppendContent(contents, "active", active);
			string methodName = "SetActive";
			SendRequest(methodName, contents, true);
		}

		/// <summary>
		/// Sends orgId, userId and userDescription alongside the principal and the DTO, plus
		/// replicationId. lastChangedOn is a DateTimeOffset here, unlike the DateTime timestamps
		/// elsewhere in this class.
		/// </summary>
		[Obsolete]
		public void SaveReplicated(System.String orgId, System.Guid userId, System.String userDescription, GARMEVIO.Users.Client.Principal principal, GARMEVIO.Lists.Contracts.ContractorDto contractor, System.Guid replicationId, System.DateTimeOffset lastChangedOn)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "userId", userId);
			AppendContent(contents, "userDescription", userDescription);
			AppendContent(contents, "principal", principal);
			AppendContent(contents, "contractor", contractor);
			AppendContent(contents, "replicationId", replicationId);
			AppendContent(contents, "lastChangedOn", lastChangedOn);
			string methodName = "SaveReplicated";
			SendRequest(methodName, contents, true);
		}
    }
}
#endregion
