/*
 * Runs tool-browser searches and asset quantity lookups against the stock services. Get maps the
 * UI's ToolBrowserCriteria onto a core BrowserCriteria and chooses the plain or the extended
 * browser service. It then copies each returned view into a new ToolBrowserView row. Organization
 * and current stockpoint always come from UserInfo, not from the criteria. GetQuantity builds a
 * core Asset the same way Get does and asks the stock service for its count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GARMEVIO.Enterprise.Data.Interfaces.Stock;
using IStockService = GARMEVIO.Stock.Contracts.IStockService;
using Asset = GARMEVIO.Stock.Contracts.Asset;
using AssetInfo = GARMEVIO.Stock.Contracts.AssetInfo;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Data
{
    public class ToolBrowserViewAdapter : IToolBrowserViewAdapter
    {
        /// <summary>
        /// Serves non-expanded searches; its results are wrapped as ExtendedBrowserView.
        /// </summary>
        private readonly IBrowserService _browser;
        /// <summary>
        /// Serves expanded searches and past-return-date-only searches.
        /// </summary>
        private readonly IExtendedBrowserService _extBrowser;
        private readonly IStockService _stock;

        public ToolBrowserViewAdapter(IBrowserService browser, IExtendedBrowserService extBrowser, IStockService stock)
        {
            _browser = browser;
            _extBrowser = extBrowser;
            _stock = stock;
        }

        public dsToolBrowserFill.ToolBrowserViewDataTable Get(ToolBrowserCriteria criteria)
        {
            var coreCriteria = new BrowserCriteria();
            // An asset filter is set only when the criteria carry an asset; its key goes through
            // InventoryKeyConverter, and only the item type id is kept as asset info.
            if (criteria.AssetObj != null)
            {
                var key = criteria.AssetObj.Key;
                coreCriteria.Asset = new Asset(
                    InventoryKeyConverter.Convert(key),
                    new AssetInfo( criteria.AssetObj.Info.ItemTypeId ));
            }
            coreCriteria.AssignedToId = criteria.AssignedToId;
            coreCriteria.CertificationId = criteria.CertificationId;
            coreCriteria.CategoryId = criteria.CategoryId;
            coreCriteria.DepartmentId = criteria.DepartmentId;
            coreCriteria.DescriptionContains = criteria.Description;            
            coreCriteria.IncludeKitContents = criteria.IncludeKitContents;
            coreCriteria.ItemClassId = criteria.ItemClassId;
            coreCriteria.ItemNumberOrBarcode = criteria.ItemNumberOrBarcode;

            // An ItemTypeId of 0 means no item-type filter, so the core criteria keep their
            // default; any other value is cast to the stock ItemType enum.
            if (criteria.ItemTypeId != 0)
                coreCriteria.ItemTypeId = (GARMEVIO.Stock.Contracts.ItemType)criteria.ItemTypeId;

            coreCriteria.MasterId = criteria.MasterId;

            coreCriteria.ManufacturerId = criteria.ManufId;
            coreCriteria.SerialNumber = criteria.Serial;
            coreCriteria.StatusId = criteria.StatusId;
            coreCriteria.SupervisorId = criteria.SupervisorId;
            coreCriteria.SuppressUnstocked = criteria.SuppressUnstocked;                                    
            
            coreCriteria.ItemIds = criteria.ItemIds;
            coreCriteria.KitId = criteria.KitId;
            coreCriteria.FilterBasedOnCurrentStockpoint = criteria.FilterBasedOnCurrentStockpoint;
            coreCriteria.KitNumber = criteria.KitNumber;
            coreCriteria.NotAssignedToId = criteria.NotAssignedToId;
            coreCriteria.ResponsiblePartyId = criteria.ResponsiblePartyId;

            // The first matching flag wins, so IsMaterial takes precedence over IsKit, IsScanbox
            // and IsKitContents. With no flag set, materials are left out and only kits and tools
            // are searched.
            if (criteria.IsMaterial)
            {
                coreCriteria.AssetTypes = AssetType.Materials;
            }
            else if (criteria.IsKit)
            {
                coreCriteria.AssetTypes = AssetType.Kits;
            }
            else if (criteria.IsScanbox)
            {
                coreCriteria.AssetTypes =
                    AssetType.Materials | AssetType.Kits | AssetType.Tools;
            }
            else if (criteria.IsKitContents)
            {
                coreCriteria.AssetTypes = AssetType.Materials | AssetType.Kits | AssetType.Tools;
            }
            else
            {
                coreCriteria.AssetTypes = AssetType.Kits | AssetType.Tools;
            }

            coreCriteria.IncludeLostFound = criteria.IncludeLostFound;
            coreCriteria.IncludeDeleted = criteria.IncludeDeleted;
            coreCriteria.PastReturnDateOnly = criteria.PastReturnDateOnly;
            // The stockpoint comes from the signed-in user, so callers cannot choose it through
            // the criteria.
            coreCriteria.CurrentStockpoint = UserInfo.CurrentStockpointId;
            coreCriteria.IsBleTaggedOnly = criteria.IsBleTaggedOnly;

            IEnumerable<ExtendedBrowserView> result;
            // For example, with IsExpanded false and PastReturnDateOnly true, the extended service
            // still runs. Both branches yield ExtendedBrowserView, so one Convert handles either
            // source.
            if (criteria.IsExpanded || criteria.PastReturnDateOnly)
                result = _extBrowser.GetExtended(coreCriteria, UserInfo.OrgId);
            else
                result = _browser.Get(coreCriteria, UserInfo.OrgId)
                    .Select(v => new ExtendedBrowserView(v));

            // Each call builds a fresh dsToolBrowserFill, so the returned table is attached to its
            // own DataSet, which callers can reach through the table's DataSet property.
            var data = new dsToolBrowserFill().ToolBrowserView;
            foreach (var v in result)
                data.AddToolBrowserViewRow(Convert(v, data.NewToolBrowserViewRow()));

            return data;
        }

        public int GetQuantity(GARMEVIO.Enterprise.Models.Common.Asset asset)
        {
            var key = asset.Key;
            // Built the same way as the asset filter in Get: converted inventory key plus item
            // type id.
            var coreAsset = new Asset(
                InventoryKeyConverter.Convert(key),
                 new AssetInfo(asset.Info.ItemTypeId));

            return _stock.GetQuantity(UserInfo.OrgId, coreAsset);
        }

        /// <summary>
        /// Copies one view into a row. Nullable view values go through DataRowUtility.SetNullable
        /// with two lambdas: one assigns the column, the other calls the row's typed Set...Null
        /// method.
        /// </summary>
        private dsToolBrowserFill.ToolBrowserViewRow Convert(ExtendedBrowserView view, dsToolBrowserFill.ToolBrowserViewRow row)
        {
            row.category = view.category;
            row.className = view.className;
            row.model = view.model;
            row.itemType = view.itemType;
            row.itemTypeId = view.itemTypeId;
            row.barCode = view.barcode;
            row.itemNumber = view.itemNumber;
            row.itemId = view.itemId;

            DataRowUtility.SetNullable(view.itemStatusId, value => row.itemStatusId = value, () => row.SetitemStatusIdNull());
            DataRowUtility.SetNullable(view.returnDate, value => row.returnDate = value, () => row.SetreturnDateNull());  

            row.assignedTo = view.assignedTo;
            row.assignedToId = view.assignedToId;
            row.ownerId = view.ownerId;
            row.owner = view.owner;
            DataRowUtility.SetNullable(view.kitId, value => row.kitId = value, () => row.SetkitIdNull());
            row.kitNumber = view.kitNumber;
            row.masterId = view.masterId;
            row.masterCategoryId = view.masterCategoryId;
            row.description = view.description;
            row.manufacturer = view.manufacturer;
            DataRowUtility.SetNullable(view.manufacturerId, value => row.manufacturerId = value, () => row.SetmanufacturerIdNull());
            row.organizationId = view.organizationId;
            row.descriptionId = view.descriptionId;
            row.masterNumber = view.masterNumber;
            row.meterLevel = view.meterLevel;
            DataRowUtility.SetNullable(view.meterUomId, value => row.meterUomId = value, () => row.SetmeterUomIdNull());
            row.personalIssue = view.personalIssue;
            row.upc = view.upc;
            row.enclosure = view.enclosure;
            row.itemStatus = view.itemStatus;
            row.statusCodeNumber = view.statusCodeNumber;
            row.managerId = view.managerId;
            row.stockpointId = view.managerId;
            row.manager = view.manager;
            row.deleted = view.deleted;
            row.quantity = view.quantity;
            row.uom = view.uom;
            row.assignmentIsStockpoint = view.assignmentIsStockpoint;
            row.supervisor = view.supervisor;
            row.lastTransferDeliveredBy = view.lastTransferDeliveredBy;

            // Unlike the other nullable fields, a missing lastTransferDate is not marked null
            // here; the column keeps whatever the new row already holds.
            if (view.lastTransferDate.HasValue)
            {
                row.lastTransferDate = view.lastTransferDate.Value;
            }

            row.lastTransferNumber = view.lastTransferNumber;
            row.department = view.department;
            DataRowUtility.SetNullable(view.lostFoundId, value => row.lostFoundId = value, () => row.SetlostFoundIdNull());
            DataRowUtility.SetNullable(view.lostAtId, value => row.lostAtId = value, () => row.SetlostAtIdNull());
            row.assetId = view.assetId;
            row.serialNumber = view.serialNumber;
            DataRowUtility.SetNullable(view.lastTransferLineId, value => row.lastTransferLineId = value, () => row.SetlastTransferLineIdNull());
            DataRowUtility.SetNullable(view.lastCountAdjustmentId, value => row.lastCountAdjustmentId = value, () => row.SetlastCountAdjustmentIdNull());
            DataRowUtility.SetNullable(view.lastCountDate, value => row.lastCountDate = value, () => row.SetlastCountDateNull());
            DataRowUtility.SetNullable(view.responsiblePartyId, value => row.responsiblePartyId = value, () => row.SetresponsiblePartyIdNull() );
            row.responsibleParty = view.responsibleParty;

            DataRowUtility.SetNullable(view.lastScannedOn, value => row.lastScannedOn = value, () => row.SetlastScannedOnNull());
            DataRowUtility.SetNullable(view.ageDays, value => row.ageDays = value, () => row.SetageDaysNull());


            // A null or false hasBleTag becomes false, so this column is always given a definite
            // value.
            if (view.hasBleTag == null || !view.hasBleTag.Value)
            {
                row.hasBleTag = false;
            }
            else
            {
                row.hasBleTag = true;
            }

            // isBleTagActive follows the same rule: null counts as false.
            if (view.isBleTagActive == null || !view.isBleTagActive.Value)
            {
                row.isBleTagActive = false;
            }
            else
            {
                row.isBleTagActive = true;
            }

            row.binId = view.binId;
            row.lastScanLocation = view.lastScanLocation;
            row.lastScanArea = view.lastScanArea;

            return row;
        }
    }
}
