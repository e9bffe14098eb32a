/*
 * Runs the receiving browser search and returns its hits as a typed DataSet. Fill forwards the
 * filter values to the purchasing service, scoped to the current UserInfo organization and
 * stockpoint. Convert then copies each result DTO into a new ReceivingBrowserView row.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Purchasing;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Purchasing.Contracts;
using System;

namespace GARMEVIO.Enterprise.Data
{
	public class ReceivingBrowserViewAdapter : IReceivingBrowserViewAdapter
	{
		private readonly IPurchasingService _purchasing;

		public ReceivingBrowserViewAdapter(IPurchasingService purchasing)
		{
			_purchasing = purchasing;
		}

		public dsReceivingBrowserView Fill(string organizationId, string receivingTicketNum, DateTime? beginReceivedDate, DateTime? endReceivedDate, bool lessThanEndReceivedDatePlusOneDay, Guid? vendorId, Guid? receivedAtLocationId, Guid? costCenterId, string purchaseOrderNumber, string requisitionNumber, string documentNumber, DateTime? beginExpectedDate, DateTime? endExpectedDate, bool lessThanEndExpectedDatePlusOneDay)
		{
			// Filters pass through in the same order with no checks here, so null dates, ids and
			// strings reach the service untouched, as do the two plus-one-day flags.
			var dtos = _purchasing.GetReceivingBrowserViews(UserInfo.OrgId, UserInfo.CurrentStockpointId, receivingTicketNum, beginReceivedDate, endReceivedDate, lessThanEndReceivedDatePlusOneDay, vendorId, receivedAtLocationId, costCenterId, purchaseOrderNumber, requisitionNumber, documentNumber, beginExpectedDate, endExpectedDate, lessThanEndExpectedDatePlusOneDay);
			var dataSet = new dsReceivingBrowserView();
			// An empty result gives a DataSet whose ReceivingBrowserView table is empty. Rows stay
			// in the Added state because AcceptChanges is not called, and the whole DataSet is
			// returned rather than just the table.
			foreach (var dto in dtos)
			{
				dataSet.ReceivingBrowserView.AddReceivingBrowserViewRow(Convert(dto, dataSet.ReceivingBrowserView.NewReceivingBrowserViewRow()));
			}
			return dataSet;
		}

		/// <summary>
		/// Several names change along the way: ReceivedById becomes ReceivedByEntityId,
		/// ReceivedAtId becomes ReceivedAtLocationId, and the ReceivedAt number and description
		/// fill the ReceivedAtLocation columns. A new DTO field needs a matching line here.
		/// </summary>
		private dsReceivingBrowserView.ReceivingBrowserViewRow Convert(ReceivingBrowserViewDto dto, dsReceivingBrowserView.ReceivingBrowserViewRow row)
		{
			row.ReceiptHeaderId = dto.ReceiptHeaderId;
			row.ReceiptNumber = dto.ReceiptNumber;
			row.ReceivedOn = dto.ReceivedOn;
			row.ReceivedByEntityId = dto.ReceivedById;
			row.ReceivedByEntityDesc = dto.ReceivedByDescription;
			row.vendorId = dto.VendorId;
			row.vendorNumber = dto.VendorNumber;
			row.vendorName = dto.VendorName;
			row.IsOpen = dto.IsOpen;
			row.PurchaseOrderId = dto.PurchaseOrderId;
			row.PONumber = dto.PONumber;
			row.DocumentNumber = dto.DocumentNumber;
			row.ReceivedAtLocationId = dto.ReceivedAtId;
			row.ReceivedAtLocationNumber = dto.ReceivedAtNumber;
			row.ReceivedAtLocationDesc = dto.ReceivedAtDescription;
			row.ExpectedDeliveryDate = dto.ExpectedDeliveryDate;
			row.Requisition = dto.Requisition;
			row.organizationId = dto.OrgId;
			row.CostCenter = dto.CostCenter;
			row.State = dto.State;
			return row;
		}
	}
}
