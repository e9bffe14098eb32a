/*
 * Fills a purchase-order lines view table with one row per line of an order, adding the model and
 * manufacturer of each line's master item. It fetches the order once and gathers the non-empty
 * MasterIds of its lines. It then loads all their models in a single GetModels call keyed by Id.
 * Finally it converts each line with its model, if any, and accepts the table's changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Enterprise.Data.Interfaces.Purchasing;
using GARMEVIO.Enterprise.Models;
using static GARMEVIO.Enterprise.Models.DataSets.Views.dsPurchaseOrderLinesView;
using GARMEVIO.Purchasing.Contracts;
using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.Enterprise.Data
{
    public class PurchaseOrderLinesViewAdapter : IPurchaseOrderLinesViewAdapter
    {
        private readonly IPurchasingService _service;
        private readonly IModelsService _models;

        public PurchaseOrderLinesViewAdapter(IPurchasingService service, IModelsService models)
        {
            _service = service;
            _models = models;
        }

        public void Fill(PurchaseOrderLinesViewDataTable table, Guid purchaseOrderId)
        {

            var header = _service.FindPurchaseOrders(UserInfo.OrgId, purchaseOrderId, null).FirstOrDefault();

            if (header.Equals(default(PurchaseOrder))) return;

            // Null and Guid.Empty master ids are dropped, while repeated ids stay in the list as
            // they come.
            var modelQueries = header.Lines.Where(l => l.MasterId.HasValue)
                .Where(l => l.MasterId != Guid.Empty)
                .Select(l => l.MasterId.Value)
                .ToList();
            // When no line has a master id, the service is not called and an empty dictionary is
            // used instead.
            var models = modelQueries.Count > 0 ? _models.GetModels(UserInfo.OrgId, modelQueries, false).ToDictionary(m => m.Id) : new Dictionary<Guid, ModelDto>();

            foreach (var line in header.Lines)
            {
                // Lines whose master id is null or Guid.Empty get empty strings for model and
                // manufacturer.
                ModelDto model = null;
                if (line.MasterId.HasValue && line.MasterId.Value != Guid.Empty)
                {
                    model = models[line.MasterId.Value];
                }

                table.AddPurchaseOrderLinesViewRow(Convert(model == null ? string.Empty : model.Model, model == null ? string.Empty : model.Manufacturer, line, table.NewPurchaseOrderLinesViewRow()));
            }

            // Marks every row in the table Unchanged, including rows that were there before this
            // call.
            table.AcceptChanges();

        }



        /// <summary>
        /// LineId, CreatedById, CreatedOn, ModifiedById and ModifiedOn are read through .Value, so
        /// each line must have them set or an InvalidOperationException is thrown. ItemType is
        /// stored as its ToString text.
        /// </summary>
        private PurchaseOrderLinesViewRow Convert(string model, string manufacturer, PurchaseOrderLineDto line, PurchaseOrderLinesViewRow row)
        {
            row.model = model;
            row.manufacturer = manufacturer;
            row.LineId = line.LineId.Value;
            row.PurchaseOrderId = line.PurchaseOrderId;
            row.organizationId = line.OrgId;

            DataRowUtility.SetNullable(line.MasterId, value => row.MasterId = value, row.SetMasterIdNull);
            row.ItemNumber = line.ItemNumber;
            row.description = line.Description;
            row.SKU = line.Sku;
            row.QuantityOrdered = line.QuantityOrdered;
            row.QuantityReceived = line.QuantityReceived;
            row.QuantityCancelled = line.QuantityCancelled;
            DataRowUtility.SetNullable(line.CostCenterId, value => row.costCenterId = value, row.SetcostCenterIdNull);
            DataRowUtility.SetNullable(line.CostCodeId, value => row.costCodeId = value, row.SetcostCodeIdNull);
            row.Bill = line.Bill;
            row.uomDescription = line.UomDescription;
            DataRowUtility.SetNullable(line.Cost, value => row.cost = value, row.SetcostNull);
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
