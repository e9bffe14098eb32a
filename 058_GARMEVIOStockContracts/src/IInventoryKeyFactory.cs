/*
 * Declares building an InventoryKey from either a BrowserView or an InventoryKeyDto.
 */
using GARMEVIO.Entities;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Stock.Contracts
{
	public interface IInventoryKeyFactory
	{
		InventoryKey Create(BrowserView from);	

		InventoryKey Create(InventoryKeyDto dto);
	}
}
