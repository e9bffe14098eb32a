/*
 * Remote client for effective-class lookups. GetEffectiveClass sends an orgId and an item id and
 * reads back a KeyValue. ExtendEffectiveClass sends a whole DataTable plus four settings and gets
 * a DataTable back. Both methods are marked Obsolete.
 */
using System;
using System.Data;
using GARMEVIO.Catalog.Contracts;
using GARMEVIO.Dto;
using GARMEVIO.Erp.Contracts;
using GARMEVIO.Login.Contracts;
using GARMEVIO.Scheduling.Contracts;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
	///	<summary>
	///	EffectiveClassService CoreApi access
	///	</summary>
	public class EffectiveClassServiceRemote : ApiClientBase, IEffectiveClassService
	{
		#region Instance Construction
		/// <summary>
		/// constructor
		/// </summary>
		public EffectiveClassServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken) => ServiceName = "EffectiveClassService";
		#endregion
	
		#region Instance Access Methods		
		///<summary>
		/// IEffectiveClassService.GetEffectiveClass implementation
		///</summary>
		[Obsolete]
		public KeyValue GetEffectiveClass(string orgId, Guid itemId )
		{
			var contents = GetContents();

			AppendContent(contents, "orgId", orgId );
			AppendContent(contents, "itemId", itemId );

			var result = base.SendRequest<KeyValue>("GetEffectiveClass", contents);
			return result;
		}		
		///<summary>
		/// IEffectiveClassService.ExtendEffectiveClass implementation
		///</summary>
		[Obsolete]
		public DataTable ExtendEffectiveClass(string orgId, DataTable table, bool includeClassId, string classIdColumnName, string masterIdKey, string itemIdKey )
		{
			var contents = GetContents();

			AppendContent(contents, "orgId", orgId );
			// The table goes through AppendDataTable, and the bool and three strings after it go
			// through AppendContent.
			AppendDataTable(contents, "table", table );
			AppendContent(contents, "includeClassId", includeClassId );
			AppendContent(contents, "classIdColumnName", classIdColumnName );
			AppendContent(contents, "masterIdKey", masterIdKey );
			AppendContent(contents, "itemIdKey", itemIdKey );

			// The method returns whatever SendRequestReturnDataTable gives, not the table argument
			// it was passed.
			var result = base.SendRequestReturnDataTable("ExtendEffectiveClass", contents);
			return result;
		}
		#endregion
	}
}
