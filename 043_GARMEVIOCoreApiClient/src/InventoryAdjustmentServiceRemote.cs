/*
 * Remote client for "InventoryAdjustmentService" that reads adjustment views for one item and
 * submits batches of adjustments, each call packing its arguments under their parameter names.
 */
using System;
using System.Collections.Generic;

using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client {

	public class InventoryAdjustmentServiceRemote : ApiClientBase, IInventoryAdjustmentService {
		
		public InventoryAdjustmentServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
			: base(apiUrl, authToken) {
		
			ServiceName = "InventoryAdjustmentService";
		}
		
		/// <summary>
		/// Scoped by a bare orgId string rather than a Principal, unlike ProcessAdjustments.
		/// </summary>
		public List<AdjustmentView> GetAdjustmentViewsByItemId(string orgId, Guid id)
		{
			var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "id", id);
			return SendRequest<List<AdjustmentView>>("GetAdjustmentViewsByItemId", contents);
		}
		
		public void ProcessAdjustments(Principal p, List<InventoryAdjustmentDto> adjustments, bool waitForStockViewQueue)
		{
			var contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "adjustments", adjustments);
			// The flag is only forwarded as an argument; this method itself returns as soon as the
			// non-generic SendRequest returns.
			AppendContent(contents, "waitForStockViewQueue", waitForStockViewQueue);
			SendRequest("ProcessAdjustments", contents);
			return;
		}
	}
}
