/*
 * Shows, for the current stock location, an item's purchase totals, average and last purchase
 * cost, replacement cost and preferred vendor, plus editable purchase details when the item is a
 * unique tool, and writes the vendor and those details back. LoadData clears the fields, shows the
 * location name, then fills cost info and purchase details from the owner's asset and master row.
 * SaveData writes the vendor, then the unique item details, but only after a load has set
 * _loadedAsset. DisplayAs only recolors the top strip.
 */
using System;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Views.Item.SubControls;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Business.Lists;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Users.Contracts;

namespace GARMEVIO.Enterprise.Views.Item.SubControls {
    public partial class ctrPurchaseAndCostInfo : DetailSubControl, IDetailSubControl {
        /// <summary>
        /// Set by LoadData and reset by ClearData; SaveData does nothing while it is null.
        /// </summary>
        private Asset _loadedAsset = null;
        private AssetKind _displayAs = AssetKind.All;

        /// <summary>
        /// Only this constructor sets the down-first tab order; the one taking a parent does not.
        /// </summary>
        public ctrPurchaseAndCostInfo() : base() {
            InitializeComponent();
            TabOrderManager tom = new TabOrderManager(this);
            tom.SetTabOrder(TabOrderManager.TabScheme.DownFirst);
        }

        public ctrPurchaseAndCostInfo(IItemDetail parent) : base(parent) {
            InitializeComponent();
        }

        /// <summary>
        /// The cost fields and vendor are not cleared here because Load_CostInfo overwrites them.
        /// </summary>
        protected override void ClearData() {
            _loadedAsset = null;

            this.lblStockpointName.Text = String.Empty;
            udePurchaseDate.Value = null;
            udeWarranty.Value = null;

            tbxPurchaseOrderNum.Clear();
            tbxPurchaseCost.Clear();
        }

        protected override void SaveData() {
            if (_loadedAsset == null) return;

            // The vendor is always written; the inventory step returns early for anything that is
            // not a unique tool.
            SaveData_Vendor();
            Save_Inventory();
        }

        private void SaveData_Vendor() {
            StockpointData purchasingData = new StockpointData();

            purchasingData.SetVendorId(TWUser.Instance.CurrentStockpointId, Owner.MasterRow.masterId, cbxVendor.SelectedValue);
        }

        private void Save_Inventory() {
            try {
                // Only unique tools carry purchase details. An exception while reading the asset
                // info is submitted and the save stops there.
                if (Owner.Asset == null || Owner.Asset.Info.ItemType != ItemType.UniqueTool) return;
            } catch (Exception ex) {
                Errors.Submit(ex, ErrorCode.None);
                return;
            }

            UniqueItemService svc = new UniqueItemService();

            // Prepare the Unique Item object.
            var item = svc.Get(Owner.Asset) ?? svc.New(Owner.Asset);
            // Drops the time part, so 3 May 14:30 is stored as 3 May 00:00.
            item.PurchaseDate = udePurchaseDate.Value == null ? (DateTime?)null : ((DateTime)udePurchaseDate.Value).Date;
            // Only the "$" sign is removed, so "$1,250.00" parses as 1250.00; empty text is stored
            // as null.
            item.PurchaseCost = string.IsNullOrEmpty(tbxPurchaseCost.Text) ? (decimal?) null : decimal.Parse(tbxPurchaseCost.Text.Replace("$", ""));
            // An empty box is stored as null, not an empty string.
            item.PurchaseOrderNumber = string.IsNullOrEmpty(tbxPurchaseOrderNum.Text) ? null : tbxPurchaseOrderNum.Text;
            item.WarrantyDate = udeWarranty.Value == null ? (DateTime?)null : ((DateTime)udeWarranty.Value).Date;

            // Save the unique item.
            svc.Save(new UniqueItem[] { item });
        }

        protected override void LoadData() {
            // Clears first so values from a previously shown asset do not remain.
            ClearData();

            _loadedAsset = Owner.Asset;
            Business.Lists.Entities stockpointEntity = (Business.Lists.Entities)ListItemFactory.GetListItem(ListType.Entities);
            // The location name is shown even when there is no asset yet.
            this.lblStockpointName.Text = stockpointEntity.GetDescription(TWUser.Instance.CurrentStockpointId);

            try {
                if (Owner.Asset == null) {
                    gbxPurchaseInformation.Visible = false;
                    return;                         //No asset data yet!!!
                }
                // The purchase group is visible only for unique tools; LoadData_Purchasing checks
                // the type again before reading.
                gbxPurchaseInformation.Visible = (Owner.Asset.Info.ItemType == ItemType.UniqueTool);

                Load_CostInfo();
                LoadData_Purchasing();
            } catch (Exception ex) {
                Errors.Submit(ex, ErrorCode.None);
            }
        }

        private void LoadData_Purchasing() {
            if (Owner.Asset.Info.ItemType != ItemType.UniqueTool) return;

            UniqueItemService svc = new UniqueItemService();
            var item = svc.Get(Owner.Asset) ?? svc.New(Owner.Asset);

            udePurchaseDate.Value = item.PurchaseDate;
            // A null cost leaves the box as ClearData left it, empty.
            if (item.PurchaseCost != null)
            {
                tbxPurchaseCost.Text = item.PurchaseCost.Value.ToString("C");
            }
            tbxPurchaseOrderNum.Text = item.PurchaseOrderNumber;
            udeWarranty.Value = item.WarrantyDate;
        }

        private void Load_CostInfo() {
            txtTotalQtyPurchased.Text = StockpointCountManager.TotalQuantityPurchased(TWUser.Instance.CurrentStockpointId, Owner.MasterRow.masterId).ToString();
            // The "c" format uses the current culture's currency symbol and decimals.
            txtAvgPurchaseCost.Text = StockpointCountManager.AveragePurchasePrice(TWUser.Instance.CurrentStockpointId, Owner.MasterRow.masterId).ToString("c");
            txtLastPurchaseCost.Text = StockpointCountManager.LastPurchasePrice(TWUser.Instance.CurrentStockpointId, Owner.MasterRow.masterId).ToString("c");

            // A null replacement cost leaves the box empty instead of reading the column.
            if (Owner.MasterRow.IsreplacementCostNull()) {
                txtReplacementCost.Clear();
            } else {
                txtReplacementCost.Text = Owner.MasterRow.replacementCost.ToString("C");
            }

            cbxVendor.SelectedValue = new StockpointData().GetVendorId(TWUser.Instance.CurrentStockpointId, Owner.MasterRow.masterId);
        }

        public void Validate(Validator validator) {
            // An empty purchase cost is allowed; only non-empty text must be money.
            if (!string.IsNullOrEmpty(tbxPurchaseCost.Text)) {
                validator.IsMoney(tbxPurchaseCost);
            }
        }

        [System.ComponentModel.TypeConverter(typeof(AssetKind))]
        public AssetKind DisplayAs {
            get { return _displayAs; }
            set {
                _displayAs = value;
                RecolorControls();
            }
        }

        private void RecolorControls() {
            // All uses the user's brand palette; any other kind gets a fixed orange strip.
            bool rebrand = (_displayAs == AssetKind.All);

            if (rebrand) {
                RebrandControls();
            }
            else {
                label1.BackColor = System.Drawing.Color.FromArgb(202, 101, 0); //Yellow/brown/orange.
            }
        }

        private void RebrandControls() {
            ColorPalette brand = TWUser.Instance.BrandPalette;

            // A default palette keeps the strip color set in the designer.
            if(!brand.IsDefault()) {
                label1.BackColor = brand.Base;
            }
        }
    }
}
