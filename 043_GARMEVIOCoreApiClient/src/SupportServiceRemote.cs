/*
 * Client-side proxy for the support service. Each method packs its arguments under keys named
 * after its parameters, takes the request name from GetMethodName and sends the request through
 * one of three inherited helpers. Methods with no result call the untyped SendRequest, tabular
 * results use SendRequestReturnDataTable, and typed results use SendRequest with a type argument.
 * Every call passes true as the helper's third argument, and no method catches exceptions.
 */
using System.Data;

using System.Collections.Generic;
using System;
using GARMEVIO.DataEvents.Contracts;
using GARMEVIO.Billing.Contracts;
using GARMEVIO.Users.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
	/// <summary>
	/// Keeps no state of its own; each method builds a separate contents object, so calls do not
	/// depend on one another.
	/// </summary>
	public class SupportServiceRemote : ApiClientBase, ISupportService
	{
		#region Constructors - Begin
		/// <summary>
		/// ServiceName is set after the base constructor has stored the URL and token.
		/// </summary>
		public SupportServiceRemote( IApiUrl apiUrl, IApiAuthToken authToken ) : base( apiUrl, authToken )
		{
			ServiceName = "SupportService";
		}// constructor
		#endregion Constructors - End

		#region ListSupportCases - Begin
		/// <summary>
		///	Lists the support cases.
		/// </summary>
		/// <param name="p">The principal of the user</param>
		/// <returns>Support cases</returns>
		[System.Obsolete]
		public List<SupportCase> ListSupportCases( Principal p )
		{
			// The single argument goes in under the key "p"; the reply is read back as a list of
			// SupportCase objects.
			var contents                     = GetContents();
			AppendContent(                   contents,
			                                 "p",
			                                 p                              );

			var methodName                   = GetMethodName();
			var result                       = SendRequest<List<SupportCase>>(methodName, contents, true);
			return result;
		} // ListSupportCases
		#endregion ListSupportCases - End

		#region ListAdminAccounts - Begin
		/// <summary>
		/// Grabs a list of admin and employees in the org.
		/// </summary>
		/// <param name="orgId">the org id</param>
		[System.Obsolete]
		public DataTable ListAdminAccounts( string orgId )
		{
			var contents                     = GetContents();
			AppendContent(                   contents,
			                                 "orgId",
			                                 orgId                          );

			var methodName                   = GetMethodName();
			// The reply is read as a DataTable; any column layout comes from the service, not from
			// this method.
			var result                       = SendRequestReturnDataTable(    methodName,
			                                                                  contents,
			                                                                  true          );
			return result;
		} // ListAdminAccounts
		#endregion ListAdminAccounts - End

		#region MakeAdminUser - Begin
		/// <summary>
		/// Grants admin permissions in the org.
		/// </summary>
		/// <param name="email">email address</param>
		[System.Obsolete]
		public void MakeAdminUser( string email )
		{
			var contents                     = GetContents();
			AppendContent(                   contents,
			                                 "email",
			                                 email                          );

			var methodName                   = GetMethodName();
			// Uses the untyped SendRequest, so nothing comes back to the caller; a failure can
			// surface only as an exception from the base class.
			SendRequest(                     methodName,
			                                 contents,
			                                 true                           );
		} // MakeAdminUser
		#endregion MakeAdminUser - End

		#region PinUserToRoot - Begin
		/// <summary>
		/// Pins the user to the root org.
		/// </summary>
		/// <param name="email">email address</param>
		[System.Obsolete]
		public void PinUserToRoot( string email )
		{
			var contents                     = GetContents();
			AppendContent(                   contents,
			                                 "email",
			                                 email                          );

			var methodName                   = GetMethodName();
			// Same shape as MakeAdminUser: the email is the only argument, and nothing is
			// returned.
			SendRequest(                     methodName,
			                                 contents,
			                                 true                           );
		} // PinUserToRoot
		#endregion PinUserToRoot - End

		#region LookupBarcode - Begin
		/// <summary>
		/// A single string is sent under "itemNumberOrBarcode", and the matching rows come back as
		/// a DataTable.
		/// </summary>
		[System.Obsolete]
		public DataTable LookupBarcode(string itemNumberOrBarcode)
		{
			var contents                     = GetContents();
			AppendContent(                   contents,
			                                 "itemNumberOrBarcode",
			                                 itemNumberOrBarcode            );

			var methodName                   = GetMethodName();
			var result                       = SendRequestReturnDataTable(    methodName,
			                                                                  contents,
			                                                                  true          );
			return result;
		} // LookupBarcode
		#endregion LookupBarcode - End

		#region FindUsers - Begin
		/// <summary>
		/// Find employees and admin
		/// </summary>
		[System.Obsolete]
		public DataTable FindUsers( string query )
		{
			// The query text is forwarded unchanged; nothing here trims it or checks whether it is
			// empty.
			var contents                     = GetContents();
			AppendContent(                   contents,
			                                 "query",
			                                 query                          );

			var methodName                   = GetMethodName();
			var result                       = SendRequestReturnDataTable(    methodName,
			                                                                  contents,
			                                                                  true          );
			return result;
		} // FindUsers
		#endregion FindUsers - End

		#region FindOrgId - Begin
		[System.Obsolete]
		public DataTable FindOrgId(string query)
		{
			// Sends the query string under "query", the same key FindUsers uses; the request name
			// from GetMethodName is what tells the two calls apart.
			var contents                     = GetContents();
			AppendContent(                   contents,
			                                 "query",
			                                 query                          );

			var methodName                   = GetMethodName();
			var result                       = SendRequestReturnDataTable(    methodName,
			                                                                  contents,
			                                                                  true          );
			return result;
		} // FindOrgId
		#endregion FindOrgId - End

		#region ListEmployees - Begin
		[System.Obsolete]
		public DataTable ListEmployees(string orgId)
		{
			// Sends only orgId and returns the service's table of rows for that org.
			var contents                     = GetContents();
			AppendContent(                   contents,
			                                 "orgId",
			                                 orgId                          );

			var methodName                   = GetMethodName();
			var result                       = SendRequestReturnDataTable(    methodName,
			                                                                  contents,
			                                                                  true          );
			return result;
		} // ListEmployees
		#endregion ListEmployees - End

		#region BeginRebuildStockView - Begin
		[System.Obsolete]
		public void BeginRebuildStockView( string orgId )
		{
			// Returns nothing, so the caller gets no handle to the rebuild; ListStockViewRebuilds
			// is the other method here that deals with stock view rebuilds.
			var contents                     = GetContents();
			AppendContent(                   contents,
			                                 "orgId",
			                                 orgId                          );

			var methodName                   = GetMethodName();
			SendRequest(                     methodName,
			                                 contents,
			                                 true                           );
		} // BeginRebuildStockView
		#endregion BeginRebuildStockView - End

		#region ListStockViewRebuilds - Begin
		/// <summary>
		/// Sends an empty contents object with no arguments, and the reply comes back as a table.
		/// </summary>
		[System.Obsolete]
		public DataTable ListStockViewRebuilds()
		{
			var contents                     = GetContents();

			var methodName                   = GetMethodName();
			var result                       = SendRequestReturnDataTable(    methodName,
			                                                                  contents,
			                                                                  true          );
			return result;
		} // ListStockViewRebuilds
		#endregion ListStockViewRebuilds - End

		#region TryResetPassword - Begin
		[System.Obsolete]
		public bool TryResetPassword( string email, string password )
		{
			// Sends both the email and the password in the contents. The bool result comes
			// straight from the service, and this method does not inspect it.
			var contents                     = GetContents();
			AppendContent(                   contents,
			                                 "email",
			                                 email                          );
			AppendContent(                   contents,
			                                 "password",
			                                 password                       );

			var methodName                   = GetMethodName();
			var result                       = SendRequest<bool>(             methodName,
			                                                                  contents,
			                                                                  true          );
			return result;
		} // TryResetPassword
		#endregion TryResetPassword - End

		#region GetPostingDates - Begin
		[System.Obsolete]
		public List<System.DateTime> GetPostingDates( string orgId, int limit, Guid? costCenterId )
		{
			var contents                     = GetContents();
			AppendContent(                   contents,
			                                 "orgId",
			                                 orgId                          );
			// limit is forwarded as an int with no local range check, and costCenterId may be
			// null. Both reach AppendContent unchanged.
			AppendContent(                   contents,
			                                 "limit",
			                                 limit                          );
			AppendContent(                   contents,
			                                 "costCenterId",
			                                 costCenterId                   );

			var methodName                   = GetMethodName();
			var result                       = SendRequest<List<System.DateTime>>( methodName,
			                                                                  contents,
			                                                                  true          );
			return result;
		} // GetPostingDates
		#endregion GetPostingDates - End

		#region RollbackBillingAll - Begin
		[System.Obsolete]
		public void RollbackBillingAll( string orgId, System.DateTime cutoffDate )
		{
			// Sends orgId and cutoffDate, and nothing is returned. RollbackBillingCenter sends the
			// same two values plus a required cost center id.
			var contents                     = GetContents();
			AppendContent(                   contents,
			                                 "orgId",
			                                 orgId                          );
			AppendContent(                   contents,
			                                 "cutoffDate",
			                                 cutoffDate                     );

			var methodName                   = GetMethodName();
			SendRequest( methodName, contents, true );
		} // RollbackBillingAll
		#endregion RollbackBillingAll - End

		#region RollbackBillingCenter - Begin
		[System.Obsolete]
		public void RollbackBillingCenter(string orgId, System.Guid costCenterId, System.DateTime cutoffDate)
		{
			var contents                     = GetContents();
			AppendContent(                   contents,
			                                 "orgId",
			                                 orgId                          );
			// Here costCenterId is a plain Guid rather than the nullable one in GetPostingDates,
			// so callers cannot pass null for it.
			AppendContent(                   contents,
			                                 "costCenterId",
			                                 costCenterId                   );
			AppendContent(                   contents,
			                                 "cutoffDate",
			                                 cutoffDate                     );

			var methodName                   = GetMethodName();
			SendRequest(                     methodName,
			                                 contents,
			                                 true                           );
		} // RollbackBillingCenter
		#endregion RollbackBillingCenter - End
	}//class
}//namespace
