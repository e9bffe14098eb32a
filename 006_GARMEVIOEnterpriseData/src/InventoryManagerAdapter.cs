/*
 * Forwards a list of item ids to IInventoryManager.SendItems, with null as its second argument.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.Enterprise.Data
{
	public class InventoryManagerAdapter : IInventoryManagerAdapter
	{
		private readonly IInventoryManager _inventoryManager;

		public InventoryManagerAdapter(IInventoryManager inventoryManager)
		{
			_inventoryManager = inventoryManager;
		}

		/// <summary>
		/// The list is handed over as given, with no copy or check here.
		/// </summary>
		public void SendItems(List<Guid> itemIds)
		{
			_inventoryManager.SendItems(itemIds, null);
		}
	}
}
