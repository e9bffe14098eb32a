/*
 * Declares reading adjustment views for an item and processing a batch of adjustments on behalf of
 * a principal.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;


namespace GARMEVIO.Stock.Contracts
{
	[TWExport]
	public interface IInventoryAdjustmentService
	{
		[TWExport]
		List<AdjustmentView> GetAdjustmentViewsByItemId(string orgId, Guid id);

		/// <summary>
		/// waitForStockViewQueue defaults to false; the attribute lists both ExecuteAdjustInventory
		/// and ExecuteCountInventory.
		/// </summary>
		[TWExport(null, true, true, false, false, false, new []{ "ExecuteAdjustInventory", "ExecuteCountInventory"})]
		void ProcessAdjustments(GARMEVIO.Users.Client.Principal p, List<InventoryAdjustmentDto> adjustments, bool waitForStockViewQueue = false);
	}
}
