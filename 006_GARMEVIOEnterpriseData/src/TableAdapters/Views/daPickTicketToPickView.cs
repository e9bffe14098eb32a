/*
 * Builds the pick list dataset for one pick ticket in the current organization. Fill reads the
 * ticket header and its lines to pick from the pick service. It then makes one batched lookup each
 * for item numbers, models, bins at the header's stockpoint and pick-from descriptions, using the
 * distinct ids found on the lines. Each line is copied into a row, and the lookup results fill the
 * item number, category, bin, item type and pick-from description, or nulls where the line has no
 * id. The finished dataset is accepted so its rows read as Unchanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Library.Caching;
using GARMEVIO.Pick.Contracts;
using GARMEVIO.Stock.Contracts;
using UserInfo = GARMEVIO.Enterprise.Models.UserInfo;

namespace GARMEVIO.Enterprise.Data.TableAdapters.Views
{
    /// <summary>
    /// TableAdapter for PickTicketToPickView View
    /// </summary>
    public class daPickTicketToPickView : IdaPickTicketToPickView
    {
        private readonly IPickTicketsService _service;
        private readonly IItemsService _items;
        private readonly IModelsService _models;
        private readonly IEntitiesService _entities;
        private readonly IStockpointDataService _stockpointData;

        public daPickTicketToPickView(IPickTicketsService service, IItemsService items, IModelsService models, IEntitiesService entities, IStockpointDataService stockpointData)
        {
            _service = service;
            _items = items;
            _models = models;
            _entities = entities;
            _stockpointData = stockpointData;
        }

        /// <summary>
        /// Fills data 
        /// </summary>
        public dsPickTicketToPickView Fill(Guid pickTicketId)
        {
            var result = new dsPickTicketToPickView();           
            var header = _service.GetHeader(UserInfo.OrgId, pickTicketId);
            // A missing header or a ticket with no lines returns an empty dataset, not null.
            if (header == null) 
                return result;

            var toPick = _service.GetToPick(UserInfo.OrgId, pickTicketId);
            if (!toPick.Any()) 
                return result;

            // Only lines with an item id take part, and Distinct sends each id once. For example,
            // lines with item ids A, A and null ask for [A] alone.
            var items = _items.GetItemNumber(UserInfo.OrgId, toPick.Where(line => line.ItemId.HasValue).Select(line => line.ItemId.Value).Distinct().ToList());
            var modelsDto = _models.FindAll(UserInfo.OrgId, modelIds: toPick.Where(line => line.MasterId.HasValue).Select(line => line.MasterId.Value).Distinct().ToList());
            // ToDictionary throws ArgumentException if the model list repeats an id. The per-line
            // lookup below needs every requested master id to be present.
            var modelsDict = modelsDto.ToDictionary(model => model.Id);
            // Bins are looked up only at the header's stockpoint and keyed by model id. A model
            // with no data there gets no entry, and the ContainsKey check below turns that into a
            // null bin.
            var modelData = _stockpointData.Get(UserInfo.OrgId, modelsDict.Select(model => model.Key).Distinct().ToList(),
                stockpointId: header.StockpointId).ToDictionary(spData => spData.Value.ModelId, spData => spData.Value.Bin);
            // Guid.Empty marks a line with no pick-from entity, so those lines are left out of the
            // lookup.
            var fromDict = _entities.GetDescription(UserInfo.OrgId, toPick.Where(line => line.PickFromId != Guid.Empty)
              .Select(line => line.PickFromId).Distinct().ToList());

            foreach (var line in toPick)
            {
                var row = result.PickTicketToPickView.NewPickTicketToPickViewRow();
                row.isGeneric = line.IsGeneric;
                row.lineId = line.LineId;
                row.requiredQty = line.RequiredQty;
                row.pickTicketId = line.PickTicketId;
                row.manufacturer = line.Manuf;
                row.description = line.Description;
                DataRowUtility.SetNullable(line.MasterId, value => row.masterId = value, row.SetmasterIdNull);
                DataRowUtility.SetNullable(line.CostCodeId, value => row.costCodeId = value, row.SetcostCodeIdNull);
                DataRowUtility.SetNullable(line.DescriptionId, value => row.descriptionId = value, row.SetdescriptionIdNull);
                DataRowUtility.SetNullable(line.ItemId, value => row.itemId = value, row.SetitemIdNull);
                row.pickFromId = line.PickFromId;
                row.model = line.Model;
                row.masterNumber = line.MasterNumber;
                row.orgId = line.OrgId;

                if (line.ItemId.HasValue) row.itemNumber = items[line.ItemId.Value];
                else row.SetitemNumberNull();
                if (line.MasterId.HasValue)
                {
                    // The indexer throws KeyNotFoundException if FindAll did not return this
                    // master id.
                    var model = modelsDict[line.MasterId.Value];
                    row.category = model.Category;

                    if (modelData.ContainsKey(model.Id))
                        row.binId = modelData[model.Id];
                    else row.SetbinIdNull();

                    row.itemType = model.ItemType.ToString();
                }
                else
                {
                    row.SetcategoryNull();
                    row.SetbinIdNull();
                    row.SetitemTypeNull();
                }
                // Only lines whose id was sent to GetDescription are looked up here, and the rest
                // get a null description.
                if (line.PickFromId != Guid.Empty)
                {
                    row.pickFromDescription = fromDict[line.PickFromId];
                }
                else
                {
                    row.SetpickFromDescriptionNull();
                }

                result.PickTicketToPickView.AddPickTicketToPickViewRow(row);
            }
            result.AcceptChanges();
            return result;
        }
    }
}
