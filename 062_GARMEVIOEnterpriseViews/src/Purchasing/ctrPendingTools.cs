/*
 * Shows one grid row per received unit of the given receipt lines and, on Create, turns each row
 * into a new item record plus a ReceiptItemDto. The constructor stores the purchase order and
 * receipt ids, fills the grid through LoadGrid and LoadItem, then resolves the destination entity.
 * The user enters tool numbers, bar codes and serial numbers, or fills the numbers with Auto
 * Number. btnCreate checks with IsValid that every row has a number, then appends the DTOs to the
 * list the caller passed in. It closes the parent form with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Business.Master;
using GARMEVIO.Enterprise.Business.Purchasing;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Purchasing.Contracts;
using PurchaseOrder = GARMEVIO.Enterprise.Business.Purchasing.PurchaseOrder;

namespace GARMEVIO.Enterprise.Views.Purchasing {
    public partial class ctrPendingTools : TWUserControl {
        private string _poNumber;
        private Guid _poId;
        private Guid _receiptHeaderId;
        /// <summary>
        /// Holds the caller's own list, not a copy, so entries added by btnCreate_Click are visible
        /// to the caller after the dialog closes.
        /// </summary>
        private List<ReceiptItemDto> _newItems;
        /// <summary>
        /// Set once in the constructor by looking up destinationEntityId among active entities that
        /// respect visibility.
        /// </summary>
        private dsEntityView.TWEntitiesRow drDestinationEntity;

        /// <summary>
        /// The grid is filled before the destination entity is looked up, so loading rows does not
        /// depend on that entity.
        /// </summary>
        public ctrPendingTools(List<dsReceiptLines.ReceiptLinesRow> pendingTools, string poNumber, Guid poId, Guid destinationEntityId, List<ReceiptItemDto> newItems, Guid receiptHeaderId) {
            
            InitializeComponent();
            TabOrderManager tabOrderMgr = new TabOrderManager(this);
            tabOrderMgr.SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);
            _poId = poId;
            _poNumber = poNumber;
            _newItems = newItems;
            _receiptHeaderId = receiptHeaderId;
            this.LoadGrid(pendingTools);

            var locations = ListItemFactory.GetListItem(ListType.Entities);
            locations.Fill(null, true, ListOptions.Active | ListOptions.RespectVisibility, true);
            this.drDestinationEntity = (dsEntityView.TWEntitiesRow)locations.GetById(destinationEntityId);

            BindMe();
        }

        private UniqueItem CreateNewInventory(Asset asset, dsReceiptLines.ReceiptLinesRow receiptRow) {
            if (!asset.Info.IsUniquelyTracked)
                return null;

            UniqueItemService uiMgr = new UniqueItemService();
            UniqueItem ret = uiMgr.Get(asset);
            if (ret == null) ret = uiMgr.New(asset);

            ret.PurchaseCost = receiptRow.ActualPrice;
            ret.PurchaseOrderNumber = _poNumber;
            ret.PurchaseDate = receiptRow.createdOn;

            return ret;
        }

        /// <summary>
        /// Builds a new item row with a fresh id, taking its product from the hidden masterId cell
        /// and its item number from the toolNumber cell. The row is added to bolItem's table, and
        /// the returned id links the matching ReceiptItemDto to it.
        /// </summary>
        private Guid AddNewTool(UltraGridRow row, Items bolItem) {
            DSItem.ItemsRow tool = bolItem.DataTable.NewItemsRow();
            tool.ItemId = Guid.NewGuid();
            tool.OrganizationId = MyUser.OrgId;
            tool.ProductId = new Guid(row.Cells["masterId"].Value.ToString());
            tool.ItemNumber = row.Cells["toolNumber"].Value.ToString();
            // A bar code that is empty or only spaces leaves the column unset instead of storing a
            // blank value; the same holds for the serial number below.
            if (row.Cells["barCode"].Value.ToString().Trim().Length > 0) {
                tool.BarCode = row.Cells["barCode"].Value.ToString();
            }
            if (row.Cells["serialNumber"].Value.ToString().Trim().Length > 0) {
                tool.SerialNumber = row.Cells["serialNumber"].Value.ToString();
            }

            tool.Enclosure = false;
            SetAccessFields(tool);
            bolItem.DataTable.AddItemsRow(tool);

            return tool.ItemId;
        }

        /// <summary>
        /// Overwrites every row's tool number, including ones typed by hand, with one GetNextNumber
        /// call per row.
        /// </summary>
        private void btnAutoNumber_Click(object sender, EventArgs e) {
            foreach (UltraGridRow row in browserArea.Rows) {
                row.Cells["toolNumber"].Value = Ioc.Resolve<INumbers>().GetNextNumber(NumberType.ItemNumber).ToString();
            }
        }

        private Asset CreateAsset(UltraGridRow row, Guid itemId) {
            var masterId = (Guid)row.Cells["masterId"].Value;
            string itemType = new Masters().GetItemType(masterId);

            var assetInfo = new AssetInfo(itemType);
            var key = new InventoryKey(this.drDestinationEntity.twEntityId, itemId, false, null, null, this.drDestinationEntity.stockpointId);

            return new Asset(key, assetInfo);
        }

        /// <summary>
        /// Each grid row stands for a single unit, so each DTO has QuantityReceived 1. For example,
        /// a receipt line received with quantity 3 yields three rows and three DTOs that share its
        /// ReceiptLineId and PurchaseOrderLineId but have distinct ItemId and ReceiptItemId values.
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e) {
            if (!IsValid()) {
                MessageBox.Show("You must number all records.", "Unable to save...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else {
                var bolItem = new Items();
                foreach (UltraGridRow row in browserArea.Rows) {
                    Guid itemId = AddNewTool(row, bolItem);
                    var receiptLineId = Guid.Parse(row.Cells["receiptLineId"].Value.ToString());
                    var poLineId = Guid.Parse(row.Cells["poLineId"].Value.ToString());
                    var masterId = (Guid)row.Cells["masterId"].Value;
                    string itemType = new Masters().GetItemType(masterId);
                    // The hidden actualPrice cell holds the text LoadItem wrote. If that text does
                    // not parse, for example when it is empty, the price stays null. Text such as
                    // "12.50" becomes 12.50m.
                    decimal? actualPrice = null;
                    decimal actualPriceTmp;
                    if (Decimal.TryParse(row.Cells["actualPrice"].Value.ToString(), out actualPriceTmp)) {
                        actualPrice = actualPriceTmp;
                    }

                    _newItems.Add(new ReceiptItemDto {
                        ReceiptLineId = receiptLineId,
                        PurchaseOrderId = _poId,
                        PurchaseOrderLineId = poLineId,
                        QuantityReceived = 1,
                        ItemId = itemId,
                        Barcode = row.Cells["barCode"].Value.ToString(),
                        ItemNumber = row.Cells["toolNumber"].Value.ToString(),
                        ItemDescription = row.Cells["description"].Value.ToString(),
                        ItemType = itemType,
                        SerialNumber = row.Cells["serialNumber"].Value.ToString(),
                        ReceiptHeaderId = _receiptHeaderId,
                        ReceiptItemId = Guid.NewGuid(),
                        ActualPrice = actualPrice
                    });
                }
                // The form is closed only when the control sits directly on a Form; otherwise the
                // DTOs are still added but nothing closes.
                if (this.Parent is Form) {
                    (this.Parent as Form).Close();
                    (this.Parent as Form).DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Returns false at the first row whose tool number is empty or only spaces. An empty grid
        /// counts as valid.
        /// </summary>
        private bool IsValid() {
            foreach (UltraGridRow row in browserArea.Rows) {
                if (row.Cells["toolNumber"].Value.ToString().Trim().Length == 0) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Each receipt line only knows its purchase order line, so that line is fetched to get the
        /// master id that describes the tool.
        /// </summary>
        private void LoadGrid(List<dsReceiptLines.ReceiptLinesRow> pendingTools) {
            var purchOrderMgr = new PurchaseOrder();
            foreach (var receiptRow in pendingTools) {
                dsPurchaseOrder.PurchaseOrderLinesRow poLinesRow = purchOrderMgr.GetLine(receiptRow.PurchaseOrderLineId);
                this.LoadItem(receiptRow, poLinesRow.MasterId);
            }
        }

        /// <summary>
        /// Loads the master record and uses its first row for description, manufacturer and model.
        /// The receipt line ids and price are stored as text in hidden cells, which btnCreate_Click
        /// parses back later.
        /// </summary>
        private void LoadItem(dsReceiptLines.ReceiptLinesRow pendingTool, Guid masterId) {
            var mstrMgr = new Masters();
            mstrMgr.GetMaster(masterId);
            dsMasters.MastersRow masterRow = mstrMgr.Data.Masters[0];

            // Adds one row per unit received. A quantity of 2 gives two identical rows, and a
            // quantity of 0 adds none.
            for (int i = 0; i < pendingTool.QuantityReceived; i++) {
                UltraGridRow row = this.browserArea.DisplayLayout.Bands[0].AddNew();
                row.Tag = pendingTool;
                row.Cells["masterId"].Value = masterRow.masterId;
                row.Cells["description"].Value = new Description().GetDescription(masterRow.descriptionId);
                // The manufacturer cell stays empty when the master has no manufacturer id or the
                // id is not found in the manufacturers list.
                if (!masterRow.IsmanufacturerIdNull()) {
                   var mnftRow = (dsManufacturer.ManufacturersRow)ListItemFactory.GetListItem(ListType.Manufacturers).GetById(masterRow.manufacturerId);
                    if (mnftRow != null) {
                        row.Cells["manufacturer"].Value = mnftRow.name;
                    }
                }
                if (!masterRow.IsmodelNull()) {
                    row.Cells["modelNumber"].Value = mstrMgr.Data.Masters[0].model;
                }
                row.Cells["receiptLineId"].Value = pendingTool.ReceiptLineId.ToString();
                row.Cells["poLineId"].Value = pendingTool.PurchaseOrderLineId.ToString();
                row.Cells["actualPrice"].Value = pendingTool.ActualPrice.ToString();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            if (this.Parent is Form) {
                (this.Parent as Form).Close();
            }
        }

        /// <summary>
        /// Only the tool number, bar code and serial number cells can be entered. The key is
        /// trimmed and lowercased before comparing, so "Description" becomes "description" and its
        /// activation is cancelled.
        /// </summary>
        private void browserArea_BeforeCellActivate(object sender, CancelableCellEventArgs e) {
            string columnKey = e.Cell.Column.Key.Trim().ToLower();
            e.Cancel = (columnKey != "toolnumber" && columnKey != "barcode" && columnKey != "serialnumber");
        }

        private void browserArea_InitializeLayout(object sender, InitializeLayoutEventArgs e) {

        }
    }
}
