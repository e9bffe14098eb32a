/*
 * Remote client for employee API keys. Each method appends its arguments under keys matching the
 * parameter names and calls the base send method with the method's own name. Create, enable and
 * disable, delete, and list all take a Principal. GetEmployeeApiKey, marked Obsolete, sends only a
 * key id.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Erp.Contracts;
using GARMEVIO.Login.Contracts;
using GARMEVIO.Scheduling.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
	///	<summary>
	///	EmployeeApiKeysService CoreApi access
	///	</summary>
	public class EmployeeApiKeysServiceRemote : ApiClientBase, IEmployeeApiKeysService
	{
		#region Instance Construction
		/// <summary>
		/// constructor
		/// </summary>
		public EmployeeApiKeysServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken) => ServiceName = "EmployeeApiKeysService";
		#endregion
	
		#region Instance Access Methods		
		///<summary>
		/// IEmployeeApiKeysService.CreateEmployeeApiKey implementation
		///</summary>
		public CreateEmployeeApiKeyResult CreateEmployeeApiKey(Principal p, Guid employeeId )
		{
			var contents = GetContents();

			AppendContent(contents, "p", p );
			AppendContent(contents, "employeeId", employeeId );

			// The reply is read as CreateEmployeeApiKeyResult, a different type from the
			// EmployeeApiKeyDto entries that GetEmployeeApiKeys returns.
			var result = base.SendRequest<CreateEmployeeApiKeyResult>("CreateEmployeeApiKey", contents);
			return result;
		}		
		///<summary>
		/// IEmployeeApiKeysService.SetEmployeeApiKeyEnabled implementation
		///</summary>
		public void SetEmployeeApiKeyEnabled(Principal p, Guid employeeApiKeyId, bool isEnabled)
		{
			var contents = GetContents();

			AppendContent(contents, "p", p );
			AppendContent(contents, "employeeApiKeyId", employeeApiKeyId );
			// One method covers both enabling and disabling, chosen by isEnabled, which is always
			// appended.
			AppendContent(contents, "isEnabled", isEnabled );

 			base.SendRequest("SetEmployeeApiKeyEnabled", contents);
		}		
		///<summary>
		/// IEmployeeApiKeysService.DeleteEmployeeApiKey implementation
		///</summary>
		public void DeleteEmployeeApiKey(Principal p, Guid employeeApiKeyId )
		{
			var contents = GetContents();

			AppendContent(contents, "p", p );
			AppendContent(contents, "employeeApiKeyId", employeeApiKeyId );

 			// Deletion identifies the key by employeeApiKeyId, the same id that
 			// SetEmployeeApiKeyEnabled takes.
 			base.SendRequest("DeleteEmployeeApiKey", contents);
		}		
		///<summary>
		/// IEmployeeApiKeysService.GetEmployeeApiKeys implementation
		///</summary>
		public List<EmployeeApiKeyDto> GetEmployeeApiKeys(Principal p)
		{
			var contents = GetContents();

			// Only the principal is sent, so no employee filter is passed from this method.
			AppendContent(contents, "p", p );

			var result = base.SendRequest<List<EmployeeApiKeyDto>>("GetEmployeeApiKeys", contents);
			return result;
		}		
		///<summary>
		/// IEmployeeApiKeysService.GetEmployeeApiKey implementation
		///</summary>
		[Obsolete]
		public EmployeeApiKeyValidationDto GetEmployeeApiKey(Guid employeeApiKeyId )
		{
			var contents = GetContents();

			// The Principal is not appended here, unlike every other method in this class; the key
			// id is the only entry.
			AppendContent(contents, "employeeApiKeyId", employeeApiKeyId );

			var result = base.SendRequest<EmployeeApiKeyValidationDto>("GetEmployeeApiKey", contents);
			return result;
		}
		#endregion
	}
}
