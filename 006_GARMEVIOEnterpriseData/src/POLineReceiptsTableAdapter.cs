/*
 * Loads the receipt history of purchase order lines for the current organization and returns it as
 * a typed DataTable. GetDataByPurchaseOrderId fetches view DTOs from the purchasing service, and
 * the private Convert copies each DTO into a new row of that table.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Purchasing;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Purchasing.Contracts;
using System;

namespace GARMEVIO.Enterprise.Data
{
	public class POLineReceiptsTableAdapter : IPOLineReceiptsTableAdapter
	{
		private readonly IPurchasingService _purchasing;

		public POLineReceiptsTableAdapter(IPurchasingService purchasing)
		{
			_purchasing = purchasing;
		}

		public dsPurchaseOrderLineReceiptsView.PurchaseOrderLineReceiptsViewDataTable GetDataByPurchaseOrderId(Guid? purchaseOrderId)
		{
			// The organization comes from the ambient UserInfo.OrgId rather than from a parameter,
			// and the nullable purchase order id is forwarded unchanged.
			var dtos = _purchasing.GetPurchaseOrderLineReceiptViews(UserInfo.OrgId, purchaseOrderId);
			var dataSet = new dsPurchaseOrderLineReceiptsView();
			foreach (var dto in dtos)
			{
				// NewPurchaseOrderLineReceiptsViewRow only builds a detached row with the table's
				// schema; the row joins the table when it is added, and it stays in the Added
				// state because AcceptChanges is never called.
				dataSet.PurchaseOrderLineReceiptsView.AddPurchaseOrderLineReceiptsViewRow(Convert(dto, dataSet.PurchaseOrderLineReceiptsView.NewPurchaseOrderLineReceiptsViewRow()));
			}
			return dataSet.PurchaseOrderLineReceiptsView;
		}

        private dsPurchaseOrderLineReceiptsView.PurchaseOrderLineReceiptsViewRow Convert(PurchaseOrderLineReceiptViewDto view, dsPurchaseOrderLineReceiptsView.PurchaseOrderLineReceiptsViewRow row) {
            row.PurchaseOrderLineId = view.PurchaseOrderLineId;
            row.ItemNumber = view.ItemNumber;
            row.description = view.Description;
            row.QuantityReceived = view.QuantityReceived;
            row.ReceiptNumber = view.ReceiptNumber;
            row.ReceivedOn = view.ReceivedOn;
            row.ReceivedAtLocationId = view.ReceivedAtLocationId;
            row.ReceivedAtLocationDesc = view.ReceivedAtLocation;
            row.ReceivedByEntityId = view.ReceivedByEntityId;
            row.ReceivedByEntityDesc = view.ReceivedByEntity;
            return row;
        }
    }
}
