/*
 * Builds the picked lines of one pick ticket as rows of a dsPickTicketPickedView, adding display
 * values that the lines only reference by id. Fill fetches the lines once. It then makes one
 * batched call each to the items, models, transfers and entities services, sending the distinct
 * ids the lines use. While copying each line into a row, it reads that line's values from those
 * results. Guid.Empty or null ids become database nulls, and the columns looked up from them
 * become null too. The data set is marked unchanged before it is returned.
 */
using System;
using System.Linq;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Pick.Contracts;
using GARMEVIO.Stock.Contracts;
using UserInfo = GARMEVIO.Enterprise.Models.UserInfo;

namespace GARMEVIO.Enterprise.Data.TableAdapters.Views
{
    public class daPickTicketPickedView : IdaPickTicketPickedView
    {
        private readonly IPickTicketsService _service;
        private readonly IItemsService _items;
        private readonly IModelsService _models;
        private readonly IEntitiesService _entities;
        private readonly ITransfersService _transfers;

        public daPickTicketPickedView(IPickTicketsService service, IItemsService items, IModelsService models, IEntitiesService entities, ITransfersService transfers)
        {
            _service = service;
            _items = items;
            _models = models;
            _transfers = transfers;
            _entities = entities;
        }

        public dsPickTicketPickedView Fill(Guid pickTicketId)
        {
            var result = new dsPickTicketPickedView();

            var picked = _service.GetPicked(UserInfo.OrgId, pickTicketId);
            // With no picked lines, the empty data set is returned before any lookup service is
            // called.
            if (!picked.Any())
                return result;

            // Item numbers are requested only for lines whose item id is not Guid.Empty. Distinct
            // sends each id once, so ten lines of the same item produce one id. The result is
            // indexed by item id further down.
            var items = _items.GetItemNumber(UserInfo.OrgId, picked.Where(line => line.ItemId != Guid.Empty).Select(line => line.ItemId).Distinct().ToList());

            // Models are keyed by Id so each line's MasterId can be looked up. ToDictionary throws
            // if the service returns the same Id twice.
            var models = _models.GetModels(UserInfo.OrgId, picked.Where(line => line.MasterId.HasValue).Select(line => line.MasterId.Value).Distinct().ToList(), false).ToDictionary(model => model.Id);

            // Transfer headers are keyed by Id in the same way, for lines that carry a TransferId.
            var transfers = _transfers.GetTransferHeaders(UserInfo.OrgId, picked.Where(line => line.TransferId.HasValue).Select(line => line.TransferId.Value).Distinct().ToList()).ToDictionary(xfer => xfer.Id);

            // Every line's PickedById is sent, since the picker is looked up for all rows. The
            // result is indexed by that id to fill pickedBy.
            var entities = _entities.GetDescription(UserInfo.OrgId, picked.Select(line => line.PickedById).Distinct().ToList());

            foreach (var line in picked)
            {
                var row = result.PickTicketPickedView.NewPickTicketPickedViewRow();

                row.id = line.Id;
                row.pickTicketId = line.PickTicketId;
                row.lineId = line.LineId;
                row.orgId = line.OrgId;
                DataRowUtility.SetNullable(line.MasterId, value => row.masterId = value, row.SetmasterIdNull);
                // The line's item id is a plain Guid, so Guid.Empty is written as a null itemId.
                // The owner and manager checks below follow the same pattern.
                if (line.ItemId == Guid.Empty)
                {
                    row.SetitemIdNull();
                } else
                {
                    row.itemId = line.ItemId;
                }
                DataRowUtility.SetNullable(line.DescriptionId, value => row.descriptionId = value, row.SetdescriptionIdNull);
                row.pickedQty = line.PickedQty;
                // A picked-from entity id of Guid.Empty becomes a null pickedFromId.
                if (line.EntityId == Guid.Empty)
                {
                    row.SetpickedFromIdNull();
                } else
                {
                    row.pickedFromId = line.EntityId;
                }
                DataRowUtility.SetNullable(line.FromCenterId, value => row.pickedFromCostCenterId = value, row.SetpickedFromCostCenterIdNull);
                DataRowUtility.SetNullable(line.FromCodeId, value => row.pickedFromCostCodeId = value, row.SetpickedFromCostCodeIdNull);
                DataRowUtility.SetNullable(line.ToCostCodeId, value => row.pickedForCostCodeId = value, row.SetpickedForCostCodeIdNull);
                row.pickedById = line.PickedById;
                row.createdOn = line.CreatedOn;
                DataRowUtility.SetNullable(line.TransferId, value => row.transferId = value, row.SettransferIdNull);
                row.personalIssue = line.PersonalIssue;
                DataRowUtility.SetNullable(line.StatusCodeId, value => row.itemStatusId = value, row.SetitemStatusIdNull);
                DataRowUtility.SetNullable(line.KitId, value => row.kitId = value, row.SetkitIdNull);
                if (line.OwnerId == Guid.Empty)
                {
                    row.SetownerIdNull();
                } else
                {
                    row.ownerId = line.OwnerId;
                }
                if (line.ManagerId == Guid.Empty)
                {
                    row.SetmanagerIdNull();
                } else
                {
                    row.managerId = line.ManagerId;
                }

                // A line with a master id reads the manufacturer, number, type, model and
                // description from the models dictionary. The indexer throws KeyNotFoundException
                // if that model was not returned. Without a master id, all five columns are set
                // null.
                if (line.MasterId.HasValue)
                {
                    var model = models[line.MasterId.Value];

                    row.manufacturer = model.Manufacturer;
                    row.masterNumber = model.Number;
                    row.itemType = model.ItemType.ToString();
                    row.model = model.Model;
                    row.description = model.Description;
                } else
                {
                    row.SetmanufacturerNull();
                    row.SetmasterNumberNull();
                    row.SetitemTypeNull();
                    row.SetmodelNull();
                    row.SetdescriptionNull();
                }

                // The transfer number comes from the header found by TransferId. A line without a
                // TransferId gets a null transfer number.
                if (line.TransferId.HasValue)
                {
                    row.transferNumber = transfers[line.TransferId.Value].Number;
                } else
                {
                    row.SettransferNumberNull();
                }
                // The picker's display value is read by indexing the entities result with
                // PickedById.
                row.pickedBy = entities[line.PickedById];
                // The item number is looked up only for lines with a non-empty item id, matching
                // the ids that were sent to the items service.
                if (line.ItemId != Guid.Empty)
                {
                    row.itemNumber = items[line.ItemId];
                } else
                {
                    row.SetitemNumberNull();
                }

                result.PickTicketPickedView.AddPickTicketPickedViewRow(row);
            }

            // AcceptChanges leaves every row Unchanged, so the returned data set has no pending
            // inserts.
            result.AcceptChanges();

            return result;
        }
    }
}
