/*
 * Turns kit contents from the kits service into typed DataSet rows. GetByKitId fills a
 * ToolBrowserView table, while FillByKitId and FillKitRowByItemId pass their results through
 * Convert to build a dsKitContentsView. FillKitRowByItemId first resolves the item's top kit and
 * then asks for that kit's contents, passing the item id as an extra argument. Every call is
 * scoped to the organization in UserInfo, and each result has AcceptChanges applied, so its rows
 * start unchanged.
 */
using GARMEVIO.Enterprise.Models;

namespace GARMEVIO.Enterprise.Data.TableAdapters.Views
{
    using System;

    using Interfaces.TableAdapters.Views;

    using Lists.Contracts;

    using Models.DataSets;
    using Models.DataSets.Views;

    using Stock.Contracts;

    public class daKitContentsView : IdaKitContentsView
    {
        public daKitContentsView(IKitsService kits, ITransfersService transfers, IUomService uoms)
        {
            _kits = kits;
            _transfers = transfers;
            _uoms = uoms;
        }

        public dsToolBrowserFill.ToolBrowserViewDataTable GetByKitId(Guid itemIdOfKit)
        {
            // The two null arguments are passed as they are. Each returned BrowserView becomes one
            // row.
            var searchResult = _kits.GetKitContents(UserInfo.OrgId, itemIdOfKit, null, null);
            var dataTable = new dsToolBrowserFill.ToolBrowserViewDataTable();
            foreach (var toolView in searchResult)
            {
                var toolBrowserViewRow = dataTable.NewToolBrowserViewRow();
                toolBrowserViewRow.category = toolView.category;
                toolBrowserViewRow.model = toolView.model;
                toolBrowserViewRow.itemType = toolView.itemType;
                toolBrowserViewRow.itemTypeId = toolView.itemTypeId;
                toolBrowserViewRow.barCode = toolView.barcode;
                toolBrowserViewRow.itemNumber = toolView.itemNumber;
                toolBrowserViewRow.itemId = toolView.itemId;
                // Nullable source values go through SetNullable together with a setter for the
                // value and the row's Set...Null method.
                toolView.itemStatusId.SetNullable(value => toolBrowserViewRow.itemStatusId = value, toolBrowserViewRow.SetitemStatusIdNull);
                // This method always writes the return date, kit description, last transfer date
                // and last delivered-by columns as DBNull, whatever the source holds.
                toolBrowserViewRow.SetreturnDateNull();
                toolBrowserViewRow.assignedTo = toolView.assignedTo;
                toolBrowserViewRow.assignedToId = toolView.assignedToId;
                toolBrowserViewRow.ownerId = toolView.ownerId;
                toolBrowserViewRow.owner = toolView.owner;
                toolView.kitId.SetNullable(value => toolBrowserViewRow.kitId = value, toolBrowserViewRow.SetkitIdNull);
                toolBrowserViewRow.kitNumber = toolView.kitNumber;
                toolBrowserViewRow.masterId = toolView.masterId;
                toolBrowserViewRow.masterCategoryId = toolView.masterCategoryId;
                toolBrowserViewRow.description = toolView.description;
                toolBrowserViewRow.SetkitDescriptionNull();
                toolBrowserViewRow.manufacturer = toolView.manufacturer;
                toolView.manufacturerId.SetNullable(value => toolBrowserViewRow.manufacturerId = value, toolBrowserViewRow.SetmanufacturerIdNull);
                toolBrowserViewRow.organizationId = toolView.organizationId;
                toolBrowserViewRow.descriptionId = toolView.descriptionId;
                toolBrowserViewRow.masterNumber = toolView.masterNumber;
                // stockpointId is filled from the item's managerId, the same value that is written
                // to managerId.
                toolBrowserViewRow.stockpointId = toolView.managerId;
                toolBrowserViewRow.meterLevel = toolView.meterLevel;
                toolView.meterUomId.SetNullable(value => toolBrowserViewRow.meterUomId = value, toolBrowserViewRow.SetmeterUomIdNull);
                toolBrowserViewRow.personalIssue = toolView.personalIssue;
                toolBrowserViewRow.upc = toolView.upc;
                toolBrowserViewRow.enclosure = toolView.enclosure;
                toolBrowserViewRow.itemStatus = toolView.itemStatus;
                toolBrowserViewRow.statusCodeNumber = toolView.statusCodeNumber;
                toolBrowserViewRow.managerId = toolView.managerId;
                toolBrowserViewRow.manager = toolView.manager;
                toolBrowserViewRow.deleted = toolView.deleted;
                toolBrowserViewRow.quantity = toolView.quantity;
                toolBrowserViewRow.assignmentIsStockpoint = toolView.assignmentIsStockpoint;
                toolBrowserViewRow.manager = toolView.manager;
                toolBrowserViewRow.managerId = toolView.managerId;
                toolBrowserViewRow.SetlastTransferDateNull();
                toolBrowserViewRow.SetlastTransferDeliveredByNull();
                // department and assetId are always empty strings here.
                toolBrowserViewRow.department = string.Empty;
                // The unit description costs one service call for each row that has a uomId. Rows
                // without one leave uom at its default.
                if (toolView.uomId.HasValue)
                {
                    toolBrowserViewRow.uom = _uoms.GetDescription(null, toolView.uomId.Value);
                }

                toolView.lostFoundId.SetNullable(value => toolBrowserViewRow.lostFoundId = value, toolBrowserViewRow.SetlostFoundIdNull);
                toolView.lostAtId.SetNullable(value => toolBrowserViewRow.lostAtId = value, toolBrowserViewRow.SetlostAtIdNull);
                toolBrowserViewRow.assetId = string.Empty;
                toolBrowserViewRow.serialNumber = toolView.serialNumber;
                toolView.lastTransferLineId.SetNullable(value => toolBrowserViewRow.lastTransferLineId = value, toolBrowserViewRow.SetlastTransferLineIdNull);
                dataTable.AddToolBrowserViewRow(toolBrowserViewRow);
            }

            // AcceptChanges marks the new rows Unchanged, so a caller saving this table finds no
            // pending inserts.
            dataTable.AcceptChanges();
            return dataTable;
        }

        public dsKitContentsView FillByKitId(Guid kitId)
        {
            var searchResult = _kits.GetKitContents(UserInfo.OrgId, kitId, null, null);

            return Convert(searchResult);
        }

        public dsKitContentsView FillKitRowByItemId(Guid itemId)
        {
            // The contents are read from the kit that GetTopKitId returns for the item, and itemId
            // is passed as the last argument of GetKitContents.
            var topKitId = _kits.GetTopKitId(UserInfo.OrgId, itemId);
            var searchResult = _kits.GetKitContents(UserInfo.OrgId, topKitId, null, itemId);

            return Convert(searchResult);
        }

        private dsKitContentsView Convert(System.Collections.Generic.List<BrowserView> items)
        {
            var ds = new dsKitContentsView();

            foreach (var item in items)
            {
                var dr = ds.KitContentsView.NewKitContentsViewRow();
                dr.itemId = item.itemId;
                dr.itemNumber = item.itemNumber;
                dr.barCode = item.barcode;
                dr.serialNumber = item.serialNumber;
                dr.masterId = item.masterId;
                dr.masterNumber = item.masterNumber;
                dr.category = item.category;
                dr.description = item.description;
                dr.manufacturer = item.manufacturer;
                item.kitId.SetNullable(value => dr.kitId = value, dr.SetkitIdNull);
                dr.itemType = item.itemType;
                dr.model = item.model;
                dr.quantity = item.quantity;
                item.itemStatusId.SetNullable(value => dr.itemStatusId = value, dr.SetitemStatusIdNull);
                dr.descriptionId = item.descriptionId;
                dr.meterLevel = item.meterLevel;
                item.meterUomId.SetNullable(value => dr.meterUomId = value, dr.SetmeterUomIdNull);
                // recordId is a fresh Guid for each row, so repeated fills of the same kit produce
                // different record ids.
                dr.recordId = Guid.NewGuid();
                dr.organizationId = item.organizationId;
                // entityId takes the assigned-to id, and returnToId takes the manager id.
                dr.entityId = item.assignedToId;
                dr.personalIssue = item.personalIssue;
                dr.ownerId = item.ownerId;
                dr.returnToId = item.managerId;
                // originalQuantity starts equal to quantity, so the two columns hold the same
                // value until the row is edited.
                dr.originalQuantity = item.quantity;
                dr.itemStatus = item.itemStatus;
                dr.owner = item.owner;
                dr.assignedTo = item.assignedTo;

                ds.KitContentsView.AddKitContentsViewRow(dr);
            }

            // AcceptChanges is applied to the whole DataSet, leaving every row Unchanged.
            ds.AcceptChanges();
            return ds;
        }

        private readonly IKitsService _kits;
        private readonly ITransfersService _transfers;
        private readonly IUomService _uoms;
    }
}
