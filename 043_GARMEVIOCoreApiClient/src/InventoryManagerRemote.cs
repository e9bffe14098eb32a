/*
 * Remote client for "InventoryManager": SendItems appends itemIds before p and sends them through
 * the non-generic SendRequest, expecting no result.
 */
using System;
using System.Collections.Generic;

using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client {

	public class InventoryManagerRemote : ApiClientBase, IInventoryManager {
		
		public InventoryManagerRemote(IApiUrl apiUrl, IApiAuthToken authToken)
			: base(apiUrl, authToken) {
		
			ServiceName = "InventoryManager";
		}
		
		public void SendItems(List<Guid> itemIds, Principal p)
		{
			var contents = GetContents();
			AppendContent(contents, "itemIds", itemIds);
			AppendContent(contents, "p", p);
			SendRequest("SendItems", contents);
			return;
		}
	}
}
