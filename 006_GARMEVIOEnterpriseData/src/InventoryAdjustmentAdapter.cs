/*
 * Passes inventory adjustment rows straight to the Stock inventory transaction service; Update
 * adds no org id or user context and does not convert the table.
 */
using Stock = GARMEVIO.Stock.Contracts;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data
{
	public class InventoryAdjustmentAdapter : IInventoryAdjustmentAdapter
	{
		private readonly Stock.Contracts.IInventoryTransactionService _inventoryTransaction;

		public InventoryAdjustmentAdapter(Stock.Contracts.IInventoryTransactionService inventoryTransaction) => _inventoryTransaction = inventoryTransaction;

		public void Update(dsInventoryAdjustment.InventoryAdjustmentsDataTable table)
		{
			_inventoryTransaction.UpdateInventoryAdjustments(table);
		}
	}
}
