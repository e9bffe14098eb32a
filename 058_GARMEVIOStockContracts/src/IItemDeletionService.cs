/*
 * Declares an exported deletion of items, identified by their inventory keys, on behalf of a
 * principal.
 */
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Stock.Contracts
{
	[TWExport]
	public interface IItemDeletionService
	{
		[TWExport(null, true, true, false, false, false, null, "DeleteToolDetail")]
		void Delete(Principal principal, IEnumerable<InventoryKey> inventoryKeys);
	}
}
