/*
 * Declares an exported query for the items assigned to a principal, narrowed by criteria and an
 * optional filter string.
 */
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Stock.Contracts
{
	[TWExport]
    public interface IItemBrowserService
    {
        [TWExport]
        List<ItemBrowserView> GetItemsAssignedTo(Principal p, BrowserCriteria c, string filter = null);
    }
}
