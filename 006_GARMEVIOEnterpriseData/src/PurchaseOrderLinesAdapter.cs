/*
 * Reads a single purchase order line and its header into the typed purchase order DataSet, and
 * sends edited line tables back to the purchasing service. GetDataByLineId looks up the line,
 * loads its header through POHeadersAdapter.Convert so the line row can point at it, and marks the
 * result unchanged. Update forwards a whole DataTable.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Purchasing;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Purchasing.Contracts;
using GARMEVIO.Users.Client;
using System;
using System.Linq;
using System.Data;

namespace GARMEVIO.Enterprise.Data
{
	public class PurchaseOrderLinesAdapter : IPurchaseOrderLinesAdapter
	{
		private readonly IPurchasingService _service;

		public PurchaseOrderLinesAdapter(IPurchasingService service)
		{
			_service = service;
		}

		public dsPurchaseOrder.PurchaseOrderLinesDataTable GetDataByLineId(object lineId)
		{
			var dataSet = new dsPurchaseOrder();

			// lineId must be a boxed Guid: unboxing null throws NullReferenceException, and a
			// value of any other type throws InvalidCastException.
			var line = _service.FindLine(UserInfo.OrgId, (Guid)lineId);
			if (line.HasValue)
			{
				// First throws InvalidOperationException if no header comes back for the line's
				// PurchaseOrderId.
				var header = _service.FindHeaders(UserInfo.OrgId, line.Value.PurchaseOrderId, null).First();
				var headerRow = dataSet.PurchaseOrderHeader.NewPurchaseOrderHeaderRow();
				// The header row has to be in the DataSet before the line row links to it through
				// PurchaseOrderHeaderRow.
				dataSet.PurchaseOrderHeader.AddPurchaseOrderHeaderRow(POHeadersAdapter.Convert(header, headerRow));
				dataSet.PurchaseOrderLines.AddPurchaseOrderLinesRow(Convert(headerRow, line.Value, dataSet.PurchaseOrderLines.NewPurchaseOrderLinesRow()));
			}

			// AcceptChanges sets every loaded row to Unchanged, so only later edits appear as
			// changes in the table passed to Update. When no line is found, the table comes back
			// empty.
			dataSet.AcceptChanges();

			return dataSet.PurchaseOrderLines;
		}

		public void Update(DataTable data)
		{
			_service.UpdateLines(null, data);
		}

		private dsPurchaseOrder.PurchaseOrderLinesRow Convert(dsPurchaseOrder.PurchaseOrderHeaderRow headerRow, PurchaseOrderLineDto line, dsPurchaseOrder.PurchaseOrderLinesRow row)
		{
			// Calling .Value on the nullable ids and dates throws InvalidOperationException when
			// the DTO lacks them. Optional columns instead go through DataRowUtility.SetNullable,
			// which is given both a setter and the row's Set…Null method.
			row.LineId = line.LineId.Value;
			row.PurchaseOrderHeaderRow = headerRow;
			row.organizationId = line.OrgId;
			DataRowUtility.SetNullable(line.MasterId, value => row.MasterId = value, () => row.SetMasterIdNull());
			row.ItemNumber = line.ItemNumber;
			row.description = line.Description;
			row.SKU = line.Sku;
			row.QuantityOrdered = line.QuantityOrdered;
			row.QuantityReceived = line.QuantityReceived;
			row.QuantityCancelled = line.QuantityCancelled;
			DataRowUtility.SetNullable(line.CostCenterId, value => row.costCenterId = value, () => row.SetcostCenterIdNull());
			DataRowUtility.SetNullable(line.CostCodeId, value => row.costCodeId = value, () => row.SetcostCodeIdNull());
			row.Bill = line.Bill;
			row.uomDescription = line.UomDescription;
			DataRowUtility.SetNullable(line.Cost, value => row.cost = value, () => row.SetcostNull());
			row.itemType = line.ItemType.ToString();
			row.createdById = line.CreatedById.Value;
			row.createdBy = line.CreatedBy;
			row.createdOn = line.CreatedOn.Value;
			row.modifiedById = line.ModifiedById.Value;
			row.modifiedBy = line.ModifiedBy;
			row.modifiedOn = line.ModifiedOn.Value;
			return row;
		}

	}
}
