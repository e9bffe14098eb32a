/*
 * Connects receipt lines to a purchasing service. The historical view for a receipt header arrives
 * as ReceiptLineViewDto objects and is copied into an untyped DataTable built here, one row per
 * DTO. Update hands a caller's table straight to the service, and the purchase order lookup is a
 * single pass-through call. Each service call uses the current UserInfo.OrgId, except Update,
 * which passes no org.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Purchasing.Contracts;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class ReceiptLinesAdapter : IReceiptLinesAdapter
    {
        private readonly IPurchasingService _purchasing;

        public ReceiptLinesAdapter(IPurchasingService purchasing)
        {
            _purchasing = purchasing;
        }

        public DataTable GetHistoricalReceiptView(Guid receiptHeaderId)
        {
            var views = _purchasing.GetHistoricalReceiptView(UserInfo.OrgId, receiptHeaderId);
            return FillDataTable(views);
        }

        public Guid? GetPurchaseOrderLineId(Guid receiptLineId)
        {
            return _purchasing.GetPurchaseOrderLineIdFromReceiptLine(UserInfo.OrgId, receiptLineId);
        }

        /// <summary>
        /// The table is sent as it is, so its columns and row states must be the ones
        /// UpdateReceiptLines expects.
        /// </summary>
        public void Update(DataTable table)
        {
            _purchasing.UpdateReceiptLines(table);
        }

        /// <summary>
        /// An empty list gives a table that has all the columns and no rows. The row keys must
        /// match the names in AddReceiptLineViewColumns exactly, because an unknown name throws an
        /// ArgumentException.
        /// </summary>
        private static DataTable FillDataTable(List<ReceiptLineViewDto> views)
        {
            var table = new DataTable();
            AddReceiptLineViewColumns(table);

            foreach (var view in views)
            {
                var row = table.NewRow();
                row["LineId"] = view.ReceiptLineId;
                row["PurchaseOrderLineId"] = view.PurchaseOrderLineId;
                row["PurchaseOrderId"] = view.PurchaseOrderId;
                row["organizationId"] = view.OrgId;
                row["MasterId"] = view.MasterId;
                row["ItemNumber"] = view.ItemNumber;
                row["description"] = view.Description;
                row["SKU"] = view.SKU;
                row["QuantityOrdered"] = view.QuantityOrdered;
                row["QuantityReceived"] = view.QuantityReceived;
                row["QuantityCancelled"] = view.QuantityCancelled;
                row["costCenterId"] = view.CostCenterId;
                row["costCodeId"] = view.CostCodeId;
                row["Bill"] = view.Bill;
                row["uomDescription"] = view.UomDescription;
                // The cost column holds the line's actual price from the DTO.
                row["cost"] = view.ActualPrice;
                row["ItemType"] = view.ItemType;
                row["createdById"] = view.CreatedById;
                row["createdBy"] = view.CreatedBy;
                row["createdOn"] = view.CreatedOn;
                row["modifiedById"] = view.ModifiedById;
                row["modifiedBy"] = view.ModifiedBy;
                row["modifiedOn"] = view.ModifiedOn;
                row["model"] = view.Model;
                row["manufacturer"] = view.Manufacturer;
                table.Rows.Add(row);
            }

            // Marks all rows Unchanged so that the table reads as freshly loaded and not as
            // 25-column inserts.
            table.AcceptChanges();
            return table;
        }

        /// <summary>
        /// Adds the 25 columns by name only, which gives each of them the type string. Any Guid,
        /// quantity or date is therefore held as text, and a caller must parse it back.
        /// </summary>
        private static void AddReceiptLineViewColumns(DataTable table)
        {
            var columns = table.Columns;
            columns.Add("LineId");
            columns.Add("PurchaseOrderLineId");
            columns.Add("PurchaseOrderId");
            columns.Add("organizationId");
            columns.Add("MasterId");
            columns.Add("ItemNumber");
            columns.Add("description");
            columns.Add("SKU");
            columns.Add("QuantityOrdered");
            columns.Add("QuantityReceived");
            columns.Add("QuantityCancelled");
            columns.Add("costCenterId");
            columns.Add("costCodeId");
            columns.Add("Bill");
            columns.Add("uomDescription");
            columns.Add("cost");
            columns.Add("ItemType");
            columns.Add("createdById");
            columns.Add("createdBy");
            columns.Add("createdOn");
            columns.Add("modifiedById");
            columns.Add("modifiedBy");
            columns.Add("modifiedOn");
            columns.Add("model");
            columns.Add("manufacturer");
        }
    }
}
