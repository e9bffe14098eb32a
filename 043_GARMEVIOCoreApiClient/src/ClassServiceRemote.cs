/*
 * Client-side proxy for the remote class service: each public method turns its arguments into a
 * string-keyed dictionary and hands it, with an operation name, to the request helpers inherited
 * from ApiClientBase. Every method takes the same steps in the same order: get a dictionary from
 * GetContents, add each argument with AppendContent (or AppendDataTable for a table), then call
 * SendRequest, SendRequest<T> or SendRequestReturnDataTable with the operation name and true. The
 * only state the class sets itself is ServiceName in the constructor. Overloads that share an
 * operation name differ only in which keys they add.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.Http;
using Ninject;
using GARMEVIO.CoreApi.Client;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Users.Client;

#region GARMEVIO.CodeGen

namespace GARMEVIO.CoreApi.Client
{
    public class ClassServiceRemote : ApiClientBase, GARMEVIO.Lists.Contracts.IClassService
    {
        /// <summary>
        /// Both dependencies go straight to the base constructor. ServiceName is assigned right
        /// after, so it is set before any method of this class can send a request.
        /// </summary>
        public ClassServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "ClassService";
        }

		/// <summary>
		/// Looks up several item classes by id for the given principal. The principal goes under
		/// the key "p" and the whole array under "ids", and the list is returned exactly as
		/// SendRequest&lt;T&gt; produces it.
		/// </summary>
		public System.Collections.Generic.List<GARMEVIO.Lists.Contracts.ItemClassDto> Get(GARMEVIO.Users.Client.Principal p, System.Guid[] ids)
		{
			// GetContents is called at the start of every method, and each argument is then added
			// to this local dictionary before it is sent.
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "ids", ids);
			string methodName = "Get";
			System.Collections.Generic.List<GARMEVIO.Lists.Contracts.ItemClassDto> result = SendRequest<System.Collections.Generic.List<GARMEVIO.Lists.Contracts.ItemClassDto>>(methodName, contents, true);
			return result;
		}

		/// <summary>
		/// Uses the same operation name "Get" as the principal overload, and the request differs
		/// only in carrying "orgId" instead of "p". [Obsolete] makes the compiler warn every caller
		/// of this overload.
		/// </summary>
		[Obsolete]
		public System.Collections.Generic.List<GARMEVIO.Lists.Contracts.ItemClassDto> Get(System.String orgId, System.Guid[] ids)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "ids", ids);
			string methodName = "Get";
			System.Collections.Generic.List<GARMEVIO.Lists.Contracts.ItemClassDto> result = SendRequest<System.Collections.Generic.List<GARMEVIO.Lists.Contracts.ItemClassDto>>(methodName, contents, true);
			return result;
		}

		/// <summary>
		/// Returns one description string for a class id within the given org, typed by
		/// SendRequest&lt;System.String&gt;.
		/// </summary>
		[Obsolete]
		public System.String GetDescription(System.Guid itemClassId, System.String orgId)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "itemClassId", itemClassId);
			AppendContent(contents, "orgId", orgId);
			string methodName = "GetDescription";
			System.String result = SendRequest<System.String>(methodName, contents, true);
			return result;
		}

		/// <summary>
		/// Batch form of GetDescription. The classIds list goes as a single value under "classIds",
		/// and the reply is read as a Guid-to-string dictionary.
		/// </summary>
		[Obsolete]
		public System.Collections.Generic.Dictionary<System.Guid,System.String> GetDescriptions(System.String orgId, System.Collections.Generic.List<System.Guid> classIds)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "classIds", classIds);
			string methodName = "GetDescriptions";
			System.Collections.Generic.Dictionary<System.Guid,System.String> result = SendRequest<System.Collections.Generic.Dictionary<System.Guid,System.String>>(methodName, contents, true);
			return result;
		}

		/// <summary>
		/// Seven values are appended in parameter order, including the creator and the createdOn
		/// timestamp supplied by the caller. The non-generic SendRequest is used, so nothing comes
		/// back to the caller.
		/// </summary>
		[Obsolete]
		public void Insert(System.String orgId, System.Guid itemClassId, System.String itemClassNumber, System.String description, System.Guid createdById, System.String createdBy, System.DateTime createdOn)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "itemClassId", itemClassId);
			AppendContent(contents, "itemClassNumber", itemClassNumber);
			AppendContent(contents, "description", description);
			AppendContent(contents, "createdById", createdById);
			AppendContent(contents, "createdBy", createdBy);
			AppendContent(contents, "createdOn", createdOn);
			string methodName = "Insert";
			SendRequest(methodName, contents, true);
		}

		/// <summary>
		/// Takes the whole ItemClassDto plus a principal instead of separate fields, and appends
		/// the DTO as one value under "itemClass".
		/// </summary>
		public void Save(GARMEVIO.Users.Client.Principal principal, GARMEVIO.Lists.Contracts.ItemClassDto itemClass)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "principal", principal);
			AppendContent(contents, "itemClass", itemClass);
			string methodName = "Save";
			SendRequest(methodName, contents, true);
		}

		/// <summary>
		/// SetDeleted and SetActive build identical six-value requests except for the operation
		/// name and the final boolean key ("deleted" or "active"). Either flag can be sent as true
		/// or false, and modifiedOn is whatever the caller passes.
		/// </summary>
		[Obsolete]
		public void SetDeleted(System.String orgId, System.Guid itemClassId, System.Guid userId, System.String userName, System.DateTime modifiedOn, System.Boolean deleted)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "itemClassId", itemClassId);
			AppendContent(contents, "userId", userId);
			AppendContent(contents, "userName", userName);
			AppendContent(contents, "modifiedOn", modifiedOn);
			AppendContent(contents, "deleted", deleted);
			string methodName = "SetDeleted";
			SendRequest(methodName, contents, true);
		}

		[Obsolete]
		public void SetActive(System.String orgId, System.Guid itemClassId, System.Guid userId, System.String userName, System.DateTime modifiedOn, System.Boolean active)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "itemClassId", itemClassId);
			AppendContent(contents, "userId", userId);
			AppendContent(contents, "userName", userName);
			AppendContent(contents, "modifiedOn", modifiedOn);
			AppendContent(contents, "active", active);
			string methodName = "SetActive";
			SendRequest(methodName, contents, true);
		}

		/// <summary>
		/// This is the only method here that uses the DataTable helpers. The input table is added
		/// with AppendDataTable, and the reply is read by SendRequestReturnDataTable rather than
		/// SendRequest&lt;T&gt;.
		/// </summary>
		[Obsolete]
		public System.Data.DataTable Extend(System.String orgId, System.Data.DataTable table, System.Boolean includeNumber, System.Boolean includeDescription, System.String numberColumnName, System.String descriptionColumnName, System.String classIdKey)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			// The table goes through AppendDataTable rather than AppendContent, while the flags
			// and column names that follow are added as plain values.
			AppendDataTable(contents, "table", table);
			AppendContent(contents, "includeNumber", includeNumber);
			AppendContent(contents, "includeDescription", includeDescription);
			AppendContent(contents, "numberColumnName", numberColumnName);
			AppendContent(contents, "descriptionColumnName", descriptionColumnName);
			AppendContent(contents, "classIdKey", classIdKey);
			string methodName = "Extend";
			System.Data.DataTable result = SendRequestReturnDataTable(methodName, contents, true);
			return result;
		}

		/// <summary>
		/// Searches by number and description within an org. This method does no checking of its
		/// own, so whatever is passed, null included, goes straight to AppendContent.
		/// </summary>
		[Obsolete]
		public System.Collections.Generic.List<GARMEVIO.Lists.Contracts.ItemClassDto> Find(System.String orgId, System.String number, System.String description)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "number", number);
			AppendContent(contents, "description", description);
			string methodName = "Find";
			System.Collections.Generic.List<GARMEVIO.Lists.Contracts.ItemClassDto> result = SendRequest<System.Collections.Generic.List<GARMEVIO.Lists.Contracts.ItemClassDto>>(methodName, contents, true);
			return result;
		}
    }
}
#endregion
