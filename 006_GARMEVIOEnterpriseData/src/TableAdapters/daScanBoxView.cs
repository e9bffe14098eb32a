using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Stock.Contracts;
using ModelAssetType = GARMEVIO.Enterprise.Models.Common.E.AssetType;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    /// <summary>
    /// Builds scan-box result sets by querying the browser and model services and copying their
    /// rows into the dsScanBoxView schema. Every query is scoped to UserInfo.OrgId.
    /// </summary>
    public class daScanBoxView : IdaScanBoxView
    {
        private readonly IItemsService _items;
        private readonly BrowserCriteriaFactory _criteriaFactory;
        private readonly IBrowserService _browser;
        private readonly IModelsService _models;

        public daScanBoxView(IItemsService items, BrowserCriteriaFactory criteriaFactory, IBrowserService browser, IModelsService models)
        {
            _items = items;
            _criteriaFactory = criteriaFactory;
            _browser = browser;
            _models = models;
        }

        /// <summary>
        /// Fill dsScanBoxView anhand Barcode, ItemNummer, MasterID,... Tabellentyp wird aus ToolBrowser-View übernommen
        /// </summary>
        /// <param name="assetType">Filter für gewünschten Assettyp</param>
        /// <param name="itemNumOrBarcode">Barcode oder Artikelnummer</param>
        public dsScanBoxView ReturnScanBoxView(ModelAssetType assetType, string itemNumOrBarcode)
        {
            // ToolBrowserView-Aufruf
            var tbView = new dsToolBrowserFill();
            var bc = _criteriaFactory.CreateScanbox();
            bc.CurrentStockpoint = UserInfo.CurrentStockpointId;
            // Limits results to the current user's stockpoint; the by-ID lookups below do not set
            // this flag.
            bc.FilterBasedOnCurrentStockpoint = true;
            bc.ItemNumberOrBarcode = itemNumOrBarcode;

            // set AssetType only if Convert(assetType) is not null
            if (Convert(assetType).HasValue)
            {
                // Convert is called twice here, which is harmless because it is a pure switch; an
                // unknown asset type throws ArgumentException before any service call is made.
                bc.AssetTypes = Convert(assetType).Value;
            }

            // Each BrowserView becomes one ToolBrowserView row, in the order the service returns
            // them.
            Fill(tbView, _browser.Get(bc, UserInfo.OrgId));

            // Konvertieren 
            return ToScanBoxView(tbView);
        }
        /// <summary>
        /// Fill dsScanBoxView anhand Master-ID. .
        /// </summary>
        /// <param name="masterId">Master Guid</param>
        public dsScanBoxView ReturnScanBoxViewMasters(Guid masterId)
        {
            // API Aufruf
            var model = _models.GetModel(UserInfo.OrgId, masterId);

            // Daten Konvertieren
            // Interim DataSet/Table
            var masterFill = new dsMasterBrowserFill();
            var masterBrowser = masterFill.MasterBrowserView;
            // Exactly one row is added, so whatever GetModel returns is converted without a null
            // check.
            masterBrowser.AddMasterBrowserViewRow(ConvertMaster(model, masterBrowser.NewMasterBrowserViewRow()));

            return ToScanBoxView(masterFill);
        }
        /// <summary>
        /// Fill dsScanBoxView anhand MasterNr oder partieller Nummer.
        /// </summary>
        /// <param name="input">Masternummer oder partielle Nr.</param>
        public dsScanBoxView ReturnScanBoxViewMasters(string input)
        {
            //API-Aufruf über GetModels
            //input als ModelNumberOrPartialNumber

            var modelList = _models.FindTemplates(UserInfo.OrgId, 1, 1000, input);

            //Daten Konvertieren in Interim DataSet/Table
            var masterFill = new dsMasterBrowserFill();
            // FindTemplates is asked for page 1 with a page size of 1000, so matches beyond the
            // first 1000 are not shown.
            var masterBrowser = masterFill.MasterBrowserView;

            foreach (var model in modelList)
            {
                masterBrowser.AddMasterBrowserViewRow(ConvertMaster(model, masterBrowser.NewMasterBrowserViewRow()));
            }

            return ToScanBoxView(masterFill);
        }

        /// <summary>
        /// Fill dsScanBoxView anhand Guid als id
        /// </summary>
        /// <param name="id">Guid (egal ob Asset, Master oder Kit)</param>
        public dsScanBoxView ReturnScanBoxViewById(Guid id)
        {

            /* 
             * ASSET ID AND MASTER ID
             * erzeuge veschachtelte Criterias aus den Parametern. Dabei, als Default die selbe Id an alle drei Criterias zu übergeben,
             * dient als Fallback, falls die Id z.B. für ein Asset übergeben wurde. Es findet zwar eine Suche im Master statt, aber
             * bei der Löschung der Asset-ID wird kein Ergebnis fügen.
             */
            return ReturnScanBoxViewById(id, id, id);
        }

        /// <summary>
        /// Fill dsScanBoxView anhand Guid als id
        /// </summary>
        /// <param name="masterId">Master Guid</param>
        /// <param name="itemId">Item Guid</param>
        /// <param name="kitId">Kit Guid</param>
        public dsScanBoxView ReturnScanBoxViewById(Guid? masterId, Guid? itemId, Guid? kitId)
        {
            //ToolBrowserView-Tabelle erhalten, um Assets zu füllen
            var tbView = new dsToolBrowserFill();

            // Each non-null ID runs its own query and appends to the same table. Results are not
            // deduplicated, so one item can appear more than once if it matches several criteria.
            if (masterId.HasValue)
            {
                var masterBC = _criteriaFactory.CreateScanbox();
                masterBC.MasterId = masterId.Value;
                Fill(tbView, _browser.Get(masterBC, UserInfo.OrgId));
            }

            if (itemId.HasValue)
            {
                var itemBC = _criteriaFactory.CreateScanbox();
                itemBC.ItemIds = new List<Guid> { itemId.Value };
                Fill(tbView, _browser.Get(itemBC, UserInfo.OrgId));
            }

            if (kitId.HasValue)
            {
                var kitBC = _criteriaFactory.CreateScanbox();
                kitBC.KitId = kitId.Value;
                Fill(tbView, _browser.Get(kitBC, UserInfo.OrgId));
            }


            //Daten Konvertieren in ScanBoxView
            var scanView = ToScanBoxView(tbView);

            return scanView;
        }

        /// <summary>
        /// Füllt ein dsScanBoxView basierend auf einem Objekt dsToolBrowserFill
        /// </summary>
        /// <param name="tbFillData">Object dsToolBrowserFill</param>
        public dsScanBoxView ToScanBoxView(dsToolBrowserFill tbFillData)
        {
            // Merge copies only the columns both schemas share, which is why the two renamed
            // columns are copied by hand below.
            var scanView = new dsScanBoxView();

            //Fields "assignedToId" and "managerId" have different name in browserView (-> tbFillData). For different column names, use loop below
            scanView.ScanBoxView.Merge(tbFillData.ToolBrowserView, false, MissingSchemaAction.Ignore);

            //loop to account for different column names
            for (var i = 0; i < tbFillData.ToolBrowserView.Rows.Count; i++)
            {
                // Relies on Merge adding rows in the same order and count as the source table, so
                // index i matches in both tables. A primary key on ScanBoxView that collapsed
                // duplicate rows would misalign them.
                var scanViewRow = scanView.ScanBoxView[i];
                var tbFillDataRow = tbFillData.ToolBrowserView[i];

                //These have different names in browserView (-> tbFillData)
                scanViewRow.entityId = tbFillDataRow.assignedToId;
                // The source's managerId fills returnToId in the scan box view.
                scanViewRow.returnToId = tbFillDataRow.managerId;
            }

            return scanView;
        }

        /// <summary>
        /// Füllt ein dsScanBoxView Basierend auf einem Object dsMasterBrowserFill
        /// </summary>
        /// <param name="tbFillData">object dsMasterBrowserFill</param>
        public dsScanBoxView ToScanBoxView(dsMasterBrowserFill tbFillData)
        {
            var scanView = new dsScanBoxView();
            // Only shared columns are copied; entityId and returnToId stay unset for master rows.
            scanView.ScanBoxView.Merge(tbFillData.MasterBrowserView, false, MissingSchemaAction.Ignore);

            return scanView;

        }
        /// <summary>
        /// Fills a view dataset and datatable from a collection of engine Items dtos
        /// </summary>
        /// <param name="ds">The browser data</param>
        /// <param name="browserViews">Engine browser view dtos</param>
        private static void Fill(dsToolBrowserFill ds, List<BrowserView> browserViews)
        {
            var dt = ds.ToolBrowserView;
            foreach (var view in browserViews)
            {
                dt.AddToolBrowserViewRow(Convert(view, dt.NewToolBrowserViewRow()));
            }
        }

        /// <summary>
        /// Maps Engine browser view fields to a ToolBrowserView dataset
        /// </summary>
        /// <param name="view">Engine browser view dto</param>
        /// <param name="row">The existing row to map data into</param>
        /// <returns>The edited row</returns>
        private static dsToolBrowserFill.ToolBrowserViewRow Convert(BrowserView view, dsToolBrowserFill.ToolBrowserViewRow row)
        {
            row.assignedToId = view.assignedToId;
            row.itemId = view.itemId;
            row.personalIssue = view.personalIssue;
            DataRowUtility.SetNullable(view.itemStatusId,
                value => row.itemStatusId = value, () => row.SetitemStatusIdNull());
            DataRowUtility.SetNullable(view.kitId,
                value => row.kitId = value, () => row.SetkitIdNull());
            row.ownerId = view.ownerId;
            row.masterId = view.masterId;
            row.model = view.model;
            row.itemType = view.itemType;
            row.itemStatus = view.itemStatus;
            row.description = view.description;
            row.itemNumber = view.itemNumber;
            row.meterLevel = view.meterLevel;
            row.assignedTo = view.assignedTo;
            DataRowUtility.SetNullable(view.lostFoundId,
                value => row.lostFoundId = value, () => row.SetlostFoundIdNull());
            row.statusCodeNumber = view.statusCodeNumber;
            row.quantity = view.quantity;
            // Rows with item type "M" get an empty owner instead of the value from the view.
            if (view.itemType != "M")
                row.owner = view.owner;
            else
                row.owner = string.Empty;
            row.manager = view.manager;
            row.managerId = view.managerId;
            // stockpointId is filled from managerId, not from a separate source value.
            row.stockpointId = view.managerId; //das ist redundand
            row.kitNumber = view.kitNumber;
            row.deleted = view.deleted;
            DataRowUtility.SetNullable(view.lostAtId,
                value => row.lostAtId = value, () => row.SetlostAtIdNull());
            row.descriptionId = view.descriptionId;
            row.organizationId = view.organizationId;
            row.manufacturer = view.manufacturer;
            DataRowUtility.SetNullable(view.manufacturerId,
                value => row.manufacturerId = value, () => row.SetmanufacturerIdNull());
            row.barCode = view.barcode;
            row.category = view.category;
            row.masterCategoryId = view.masterCategoryId;
            DataRowUtility.SetNullable(view.lastTransferLineId,
                value => row.lastTransferLineId = value, () => row.SetlastTransferLineIdNull());
            row.masterNumber = view.masterNumber;
            row.enclosure = view.enclosure;
            row.assignmentIsStockpoint = view.assignmentIsStockpoint;
            return row;
        }
        /// <summary>
        /// Maps ModelDto fields to a ToolBrowserView dataset
        /// </summary>
        /// <param name="model">Master model</param>
        /// <param name="row">The existing row to map data into</param>
        /// <returns>The edited row</returns>
        private static dsToolBrowserFill.ToolBrowserViewRow Convert(ModelDto model, dsToolBrowserFill.ToolBrowserViewRow row)
        {
            row.masterId = model.Id;
            row.masterNumber = model.Number;
            row.itemType = model.ItemType.ToString();
            row.itemTypeId = (byte)model.ItemTypeId;
            row.descriptionId = model.DescriptionId;
            row.model = model.Model;
            row.upc = model.Upc;
            row.category = model.Category;
            row.manufacturer = model.Manufacturer;
            row.organizationId = model.OrgId;
            row.description = model.Description;

            return row;
        }

        /// <summary>
        /// Maps ModelDto fields to a MasterBrowserView dataset
        /// </summary>
        /// <param name="model">Master model</param>
        /// <param name="row">The existing row to map data into</param>
        /// <returns>The edited row</returns>
        private static dsMasterBrowserFill.MasterBrowserViewRow ConvertMaster(ModelDto model, dsMasterBrowserFill.MasterBrowserViewRow row)
        {
            row.masterId = model.Id;
            row.masterNumber = model.Number;
            row.itemType = model.ItemType.ToString();
            row.descriptionId = model.DescriptionId;
            row.model = model.Model;
            row.category = model.Category;
            row.manufacturer = model.Manufacturer;
            row.organizationId = model.OrgId;
            row.description = model.Description;

            return row;
        }


        /// <summary>
        /// Maps the client asset type to the service enum. All returns null, meaning no asset-type
        /// filter is applied.
        /// </summary>
        private static AssetType? Convert(ModelAssetType assetType)
        {
            switch (assetType)
            {
                case ModelAssetType.All:
                    // no filter on AssetType
                    return null;
                case ModelAssetType.Materials:
                case ModelAssetType.UniqueTools:
                case ModelAssetType.QuantityTools:
                case ModelAssetType.Kits:
                case ModelAssetType.Tools:
                case ModelAssetType.AllToolsAndMaterials:
                    // the same bits in both enums
                    return (AssetType)assetType;
                default:
                    // not implemented assetType
                    throw new ArgumentException("Unknown assetType");
            }
        }
    }
}
