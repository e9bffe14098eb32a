/*
 * Remote client for "InventoryKeyFactory" with two obsolete Create overloads. Both post to the
 * same "Create" operation and differ only in the key, "from" or "dto", under which the single
 * argument is appended.
 */
using System;

using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client {

	public class InventoryKeyFactoryRemote : ApiClientBase, IInventoryKeyFactory {
		
		public InventoryKeyFactoryRemote(IApiUrl apiUrl, IApiAuthToken authToken)
			: base(apiUrl, authToken) {
		
			ServiceName = "InventoryKeyFactory";
		}
		
		[Obsolete]
		public InventoryKey Create(BrowserView from)
		{
			var contents = GetContents();
			AppendContent(contents, "from", from);
			return SendRequest<InventoryKey>("Create", contents);
		}
		
		[Obsolete]
		public InventoryKey Create(InventoryKeyDto dto)
		{
			var contents = GetContents();
			AppendContent(contents, "dto", dto);
			return SendRequest<InventoryKey>("Create", contents);
		}
	}
}
