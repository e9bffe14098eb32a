/*
 * Remote client for IItemBrowserService with one query: GetItemsAssignedTo adds the principal, the
 * criteria and the filter text to the GetContents dictionary and reads SendRequest's reply as a
 * list of ItemBrowserView.
 */
using System.Collections.Generic;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
	public class ItemBrowserServiceRemote : ApiClientBase, IItemBrowserService
	{
			
		public ItemBrowserServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
		{
				ServiceName = "ItemBrowserService";
		}

			public List<ItemBrowserView> GetItemsAssignedTo(Principal p,BrowserCriteria c,string filter )

			{
				Dictionary<string, string> content = GetContents();

				AppendContent(content, "p", p);
AppendContent(content, "c", c);
AppendContent(content, "filter", filter);


				return SendRequest<List<ItemBrowserView>>("GetItemsAssignedTo", content, true);
			}
		
	}
}
