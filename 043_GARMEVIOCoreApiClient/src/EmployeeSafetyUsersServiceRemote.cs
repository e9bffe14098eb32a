/*
 * Remote client for safety-user links of an employee. Each method appends its arguments under keys
 * matching the parameter names and sends them with an operation name equal to the method name.
 * Most methods take a Principal and a twEmployeeId. GetEmployeeSafetyUsers takes an orgId, and
 * Save takes only a DTO. The two LinkSafetyUser overloads send the same operation name and differ
 * only in the keys they append.
 */
using System;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Erp.Contracts;
using GARMEVIO.Login.Contracts;
using GARMEVIO.Scheduling.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
	///	<summary>
	///	EmployeeSafetyUsersService CoreApi access
	///	</summary>
	public class EmployeeSafetyUsersServiceRemote : ApiClientBase, IEmployeeSafetyUsersService
	{
		#region Instance Construction
		/// <summary>
		/// constructor
		/// </summary>
		public EmployeeSafetyUsersServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken) => ServiceName = "EmployeeSafetyUsersService";
		#endregion
	
		#region Instance Access Methods		
		///<summary>
		/// IEmployeeSafetyUsersService.GetEmployeeSafetyUsers implementation
		///</summary>
		public EmployeeSafetyUsers GetEmployeeSafetyUsers(string orgId, Guid twEmployeeId )
		{
			var contents = GetContents();

			AppendContent(contents, "orgId", orgId );
			AppendContent(contents, "twEmployeeId", twEmployeeId );

			// This is the only call in these files that passes a third argument, false, to
			// SendRequest; every other call uses the two-argument form.
			var result = base.SendRequest<EmployeeSafetyUsers>("GetEmployeeSafetyUsers", contents, false);
			return result;
		}		
		///<summary>
		/// IEmployeeSafetyUsersService.Save implementation
		///</summary>
		[Obsolete]
		public void Save(EmployeeSafetyUsers employeeSafetyUsers )
		{
			var contents = GetContents();

			// Save is marked Obsolete and sends the whole DTO under one key, with no Principal.
			AppendContent(contents, "employeeSafetyUsers", employeeSafetyUsers );

 			base.SendRequest("Save", contents);
		}		
		///<summary>
		/// IEmployeeSafetyUsersService.GetEmployeeSafetyUsersDetails implementation
		///</summary>
		public EmployeeSafetyUsersDetails GetEmployeeSafetyUsersDetails(Principal p, Guid twEmployeeId )
		{
			var contents = GetContents();

			AppendContent(contents, "p", p );
			AppendContent(contents, "twEmployeeId", twEmployeeId );

			// The reply is read as EmployeeSafetyUsersDetails, the same type that
			// CreateEmployeeSafetyUsers returns.
			var result = base.SendRequest<EmployeeSafetyUsersDetails>("GetEmployeeSafetyUsersDetails", contents);
			return result;
		}		
		///<summary>
		/// IEmployeeSafetyUsersService.CreateEmployeeSafetyUsers implementation
		///</summary>
		public EmployeeSafetyUsersDetails CreateEmployeeSafetyUsers(Principal p, Guid twEmployeeId )
		{
			var contents = GetContents();

			AppendContent(contents, "p", p );
			AppendContent(contents, "twEmployeeId", twEmployeeId );

			// Creation returns the resulting details in the same shape as
			// GetEmployeeSafetyUsersDetails, so callers can handle both replies alike.
			var result = base.SendRequest<EmployeeSafetyUsersDetails>("CreateEmployeeSafetyUsers", contents);
			return result;
		}		
		///<summary>
		/// IEmployeeSafetyUsersService.LinkSafetyUser implementation
		///</summary>
		public int? LinkSafetyUser(Principal p, Guid twEmployeeId, int application, string username, string password )
		{
			var contents = GetContents();

			AppendContent(contents, "p", p );
			AppendContent(contents, "twEmployeeId", twEmployeeId );
			AppendContent(contents, "application", application );
			AppendContent(contents, "username", username );
			// username and password are appended through AppendContent like any other argument.
			AppendContent(contents, "password", password );

			// The reply is read as a nullable int, so a null result passes straight back to the
			// caller.
			var result = base.SendRequest<int?>("LinkSafetyUser", contents);
			return result;
		}		
		///<summary>
		/// IEmployeeSafetyUsersService.UnlinkSafetyUser implementation
		///</summary>
		public bool UnlinkSafetyUser(Principal p, Guid twEmployeeId, int application )
		{
			var contents = GetContents();

			AppendContent(contents, "p", p );
			AppendContent(contents, "twEmployeeId", twEmployeeId );
			// Unlinking identifies the link by employee and application only, without a username
			// or user id.
			AppendContent(contents, "application", application );

			var result = base.SendRequest<bool>("UnlinkSafetyUser", contents);
			return result;
		}		
		///<summary>
		/// IEmployeeSafetyUsersService.UpdateSafetyUserStatuses implementation
		///</summary>
		public void UpdateSafetyUserStatuses(Principal p, Guid twEmployeeId, bool inspectionUserIsActive, bool formsUserIsActive, bool incidentUserIsActive, bool jsaUserIsActive, bool observationsUserIsActive, bool safetyScanUserIsActive, bool adminUserIsActive, bool trainingUserIsActive)
		{
			var contents = GetContents();

			AppendContent(contents, "p", p );
			AppendContent(contents, "twEmployeeId", twEmployeeId );
			// Each of the eight flags goes under its own key and is sent on every call, so
			// changing one status still means passing all eight.
			AppendContent(contents, "inspectionUserIsActive", inspectionUserIsActive );
			AppendContent(contents, "formsUserIsActive", formsUserIsActive );
			AppendContent(contents, "incidentUserIsActive", incidentUserIsActive );
			AppendContent(contents, "jsaUserIsActive", jsaUserIsActive );
			AppendContent(contents, "observationsUserIsActive", observationsUserIsActive );
			AppendContent(contents, "safetyScanUserIsActive", safetyScanUserIsActive );
			AppendContent(contents, "adminUserIsActive", adminUserIsActive );
			AppendContent(contents, "trainingUserIsActive", trainingUserIsActive );

 			base.SendRequest("UpdateSafetyUserStatuses", contents);
		}		
		///<summary>
		/// IEmployeeSafetyUsersService.LinkSafetyUser implementation
		///</summary>
		[Obsolete]
		public int? LinkSafetyUser(Principal p, Guid twEmployeeId, int application, int userId )
		{
			var contents = GetContents();

			AppendContent(contents, "p", p );
			AppendContent(contents, "twEmployeeId", twEmployeeId );
			AppendContent(contents, "application", application );
			AppendContent(contents, "userId", userId );

			// This overload sends the same "LinkSafetyUser" operation but appends userId instead
			// of username and password, so the keys alone distinguish the two forms.
			var result = base.SendRequest<int?>("LinkSafetyUser", contents);
			return result;
		}
		#endregion
	}
}
