/*
 * Loads receipt headers into a typed DataSet, looked up either by purchase order or by the
 * header's own id, and passes edited tables to the purchasing service. Both lookups use the
 * current UserInfo.OrgId and fill rows through the private Convert. Where a row is added,
 * AcceptChanges is called so that it starts out Unchanged.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Purchasing;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Purchasing.Contracts;
using System;
using System.Data;

namespace GARMEVIO.Enterprise.Data
{
	public class ReceiptHeaderAdapter : IReceiptHeaderAdapter
	{
		private readonly IPurchasingService _purchasing;

		public ReceiptHeaderAdapter(IPurchasingService purchasing)
		{
			_purchasing = purchasing;
		}

		public dsReceiptHeader.ReceiptHeaderDataTable GetDataByPurchaseOrderId(object purchaseOrderId)
		{
			// purchaseOrderId must be a boxed Guid; null or any other type throws during unboxing.
			var dto = _purchasing.GetReceiptHeaderByPurchaseOrderId(UserInfo.OrgId, (Guid)purchaseOrderId);
			var dataSet = new dsReceiptHeader();
			// When the service returns null, the caller gets an empty table instead of an error.
			if (dto != null)
			{
				dataSet.ReceiptHeader.AddReceiptHeaderRow(Convert(dto, dataSet.ReceiptHeader.NewReceiptHeaderRow()));
				dataSet.ReceiptHeader.AcceptChanges();
			}
			return dataSet.ReceiptHeader;
		}

		public dsReceiptHeader.ReceiptHeaderDataTable GetDataByHeaderId(object receiptHeaderId)
		{
			var dto = _purchasing.GetReceiptHeaderByHeaderId(UserInfo.OrgId, (Guid)receiptHeaderId);
			var dataSet = new dsReceiptHeader();
			// Here the result is not checked for null, so a null DTO makes Convert throw
			// NullReferenceException when it reads dto.Id.
			dataSet.ReceiptHeader.AddReceiptHeaderRow(Convert(dto, dataSet.ReceiptHeader.NewReceiptHeaderRow()));
			dataSet.ReceiptHeader.AcceptChanges();
			return dataSet.ReceiptHeader;
		}

		public void Update(DataTable table)
		{
			_purchasing.UpdateReceiptHeaders(table);
		}

		/// <summary>
		/// dto.Id and the created and modified stamps are read with .Value, so a DTO missing any of
		/// them throws InvalidOperationException.
		/// </summary>
		private dsReceiptHeader.ReceiptHeaderRow Convert(ReceiptHeaderDto dto, dsReceiptHeader.ReceiptHeaderRow row)
		{
			row.ReceiptHeaderId = dto.Id.Value;
			row.ReceiptNumber = dto.Number;
			row.PurchaseOrderId = dto.PurchaseOrderId;
			row.ReceivedOn = dto.ReceivedOn;
			row.ReceivedAtLocationId = dto.ReceivedAtLocationId;
			row.ReceivedAtNotes = dto.ReceivedAtNotes;
			row.ReceivedByEntityId = dto.ReceivedByEntityId;
			row.Notes = dto.Notes;
			row.IsOpen = dto.IsOpen;
			row.createdById = dto.CreatedById.Value;
			row.createdBy = dto.CreatedBy;
			row.createdOn = dto.CreatedOn.Value;
			row.modifiedById = dto.ModifiedById.Value;
			row.modifiedBy = dto.ModifiedBy;
			row.modifiedOn = dto.ModifiedOn.Value;
			return row;
		}

	}
}
