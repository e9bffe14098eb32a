/*
 * Remote client for IItemDeletionService: Delete adds the principal and the inventory keys to the
 * GetContents dictionary and sends them as the Delete operation, using the non-generic SendRequest
 * since nothing is returned.
 */
using System.Collections.Generic;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
	public class ItemDeletionServiceRemote : ApiClientBase, IItemDeletionService
	{
			
		public ItemDeletionServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
		{
				ServiceName = "ItemDeletionService";
		}

			public void Delete(Principal principal,IEnumerable<InventoryKey> inventoryKeys)

			{
				Dictionary<string, string> content = GetContents();

				AppendContent(content, "principal", principal);
AppendContent(content, "inventoryKeys", inventoryKeys);


				SendRequest("Delete", content, true);
			}

		
	}
}
