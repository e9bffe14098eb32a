/*
 * Implements the working operations of the purchase order detail control: starting a new order or
 * loading an existing one, adding lines, totalling, saving with a status prompt, and filling tabs
 * on first use. CreateNew or LoadPurchaseOrder must run first, because they build the
 * PurchaseOrder entity in _pOrder and bind its header and lines to bsHeader and bsLines. Lines can
 * come from scan box rows, templates, the master chooser callback or the non-stock item dialog,
 * and each one is attached to the current header row. Save copies control values into the header,
 * asks whether an open order is ready for purchase, stores the order and raises
 * POBrowserRefreshRequestEvent. The _readOnly, _isDirty, _loading and _workItem.IsLive flags are
 * shared state that these methods set and read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.Utility;
using GARMEVIO.Enterprise.Business.Lists;
using GARMEVIO.Enterprise.Business.Master;
using GARMEVIO.Enterprise.Business.Purchasing;
using GARMEVIO.Enterprise.Business.Templates;
using GARMEVIO.Enterprise.Data;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using GARMEVIO.Enterprise.Views.Share.StateManagers;
using GARMEVIO.Library.Share;
using GARMEVIO.Enterprise.Views.Reporting;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Share.Utility;
using GARMEVIO.Enterprise.Models.Lists;
using System.Globalization;
using GARMEVIO.Enterprise.Models.GenDataSets;

namespace GARMEVIO.Enterprise.Views.Purchasing
{
    public partial class ctrPODetail : TWUserControl, IDetail
    {
        #region Event Handlers
        /// <summary>
        /// Adds an item to the current purchese order
        /// </summary>
        /// <param name="addend"></param>
        public void AddItem(dsScanBoxView.ScanBoxViewRow addend, int? quantity)
        {
            // Builds one order line from a scan box row. An explicit quantity wins; with none, the
            // stockpoint's suggested reorder quantity is used, or 1 when that comes back null. For
            // example, a template line of 5 gives 5, and a chooser pick with no suggestion gives
            // 1. Cost center, cost code and billing come from the header controls, and the cost
            // comes from GetPrice for the selected vendor, ship-to and master. Totals are not
            // recalculated here.
            dsPurchaseOrderLinesView.PurchaseOrderLinesViewRow itemView = _pOrder.LinesView.NewPurchaseOrderLinesViewRow();

            itemView.LineId = Guid.NewGuid();
            // The line's order id is parsed from the header row's text form, so a header must
            // already exist.
            itemView.PurchaseOrderId = new Guid(Header["purchaseOrderId"].ToString());
            itemView.organizationId = MyUser.OrgId;
            itemView.MasterId = addend.masterId;
            if (!addend.IsmasterNumberNull())
                itemView.ItemNumber = addend.masterNumber;
            if (!addend.IsmodelNull())
                itemView.model = addend.model;
            if (!addend.IsmanufacturerNull())
                itemView.manufacturer = addend.manufacturer;

            itemView.itemType = addend.itemType;
            itemView.description = addend.IsdescriptionNull() ? string.Empty : addend.description;

            if (quantity != null)
                itemView.QuantityOrdered = (int)quantity;
            else
            {
                var sb = new GARMEVIO.Enterprise.Business.StockpointData();
                // The reorder suggestion is looked up for the current user's stockpoint, not for
                // the ship-to chosen on the order.
                itemView.QuantityOrdered = sb.GetQuantityToOrder(TWUser.Instance.CurrentStockpointId, addend.masterId) ?? 1;
            }

            itemView.QuantityReceived = 0;
            itemView.QuantityCancelled = 0;
            if (cboCostCenter.SelectedValue != null)
                itemView.costCenterId = (Guid)cboCostCenter.SelectedValue;
            if (cboCostCode.SelectedValue != null)
                itemView.costCodeId = (Guid)cboCostCode.SelectedValue;

            itemView.Bill = chkTWBilling.Checked;

            Guid? vendorId = GetVendorId();
            itemView.cost = GetPrice(vendorId, cboShipToEntity.SelectedValue, addend.masterId);

            // get the uom from the scanbox view
            if (!addend.IsuomNull())
            {
                // A unit of measure on the scan box row is used directly. Otherwise it is read
                // from the master record, and it stays unset when the master has no uomId.
                itemView.uomDescription = addend.uom;
            }
            else if (!addend.IsmasterIdNull())
            {
                // if the masterId is populated, we got the info from the stockpicture view.
                // we need the uom still so gather that and then populate that as well.
                var masterData = new Masters();
                masterData.GetMaster(addend.masterId);

                if (!masterData.DataTable[0].IsuomIdNull())
                {
                    Uom uom = new UomList().GetById(masterData.DataTable[0].uomId);
                    itemView.uomDescription = uom.Description;
                }
            }

            // The parent link to the header is set before the row is added, so the new line
            // belongs to the header in the dataset relation.
            SetAccessFields(itemView);
            // add row to the table.
            itemView.SetParentRow(Header.Row);
            _pOrder.LinesView.AddPurchaseOrderLinesViewRow(itemView);
        }

        #endregion
        /// <summary>
        /// Adds the lines of every given template in order. A null array does nothing.
        /// </summary>
        public void AddTemplates(Guid[] templateHeaderIds)
        {
            if (templateHeaderIds == null)
                return;

            // A single ScanBoxView is reused for all lookups, and each lookup reloads its Data for
            // one master id.
            var scanBox = new ScanBoxView();

            foreach (Guid id in templateHeaderIds)
            {
                var template = new Template();
                template.GetTemplate(id);
                foreach (GARMEVIO.Enterprise.Models.GenDataSets.Client.dsTemplate.TemplateLinesRow _row in template.MyData.TemplateLines)
                {

                    scanBox.ReturnScanBoxViewById(_row.MasterId, null, null);
                    // Template lines whose master has no scan box row are skipped without any
                    // message. When there is a match, only the first row is used, together with
                    // the template line's quantity.
                    if (scanBox.Data.ScanBoxView.Rows.Count < 1)
                        continue;

                    AddItem(scanBox.Data.ScanBoxView[0], _row.Quantity);
                }
            }
            // Totals are worked out and the order is marked dirty once, after every template has
            // been added, and not once per line.
            CalculateTotals();
            IsDirty = true;
        }

        /// <summary>
        /// Prepares a non-stock line with no master and item type "N" and opens it in the item
        /// detail dialog. The row is added to the lines only when the dialog returns OK; otherwise
        /// it is dropped.
        /// </summary>
        private void AddNonStockItem()
        {
            dsPurchaseOrderLinesView.PurchaseOrderLinesViewRow view = _pOrder.LinesView.NewPurchaseOrderLinesViewRow();
            view["LineId"] = Guid.NewGuid();
            view["PurchaseOrderId"] = new Guid(Header["purchaseOrderId"].ToString());
            view.SetMasterIdNull();
            view["organizationId"] = MyUser.OrgId;
            view["itemType"] = "N";
            view["QuantityCancelled"] = 0;
            view["QuantityReceived"] = 0;

            SetAccessFields(view);

            var dtl = new ctrItemDetail(view, false);
            DialogResult dr = dtl.ShowDialog(ItemTitleStr, true);

            if (dr == DialogResult.OK)
            {

                _pOrder.LinesView.AddPurchaseOrderLinesViewRow(view);
            }
        }

        /// <summary>
        /// Clears the controls only when the state manager reports that the form can be cleaned,
        /// and returns that result.
        /// </summary>
        public bool CleanUp()
        {
            if (_stateMgr.CleanForm())
            {
                ClearControls(Controls);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Ends the work item and drops the dirty flag without saving before the pane closes. Save
        /// calls this only after the order has been stored.
        /// </summary>
        public void CloseMe()
        {
            _workItem.IsLive = false;
            _isDirty = false;
            CloseMyPane(this);
        }

        /// <summary>
        /// Starts a blank order. A new header row is appended with a fresh id, the organization,
        /// the current user as orderer, the current time and Open status, and the next purchase
        /// order number is fetched from the INumbers service.
        /// </summary>
        public void CreateNew()
        {
            _readOnly = false;
            _lastShipToGuid = null;

            // build the business entity.
            _pOrder = new PurchaseOrder();
            // The binding sources are pointed at the new entity before AddNew, so Header then
            // refers to the row just added.
            bsLines.DataSource = _pOrder.LinesView;
            bsHeader.DataSource = _pOrder.Header;

            // add new header and set the defaults.
            bsHeader.AddNew();
            Header["purchaseOrderId"] = Guid.NewGuid();
            Header["organizationId"] = TWUser.Instance.OrgId;
            Header["orderedById"] = TWUser.Instance.EntityId;
            Header["OrderDate"] = DateTime.Now;
            // .NET's bindings take up a value given to the current row; Mono's do not, so the Order
            // Date box would keep the last order's date, which Save writes back.
            dtpOrderDate.DataBindings["Value"].ReadValue();
            Header["StatusId"] = PurchaseOrderStatus.Open;
            lblStatus.Text = PurchaseOrderStatus.Open.ToString();
            txtPONumber.Text = Ioc.Resolve<INumbers>().GetNextNumber(NumberType.PurchaseOrderNumber).ToString();

            SetAccessFields(Header.Row, true, true);

            // A new order starts with every control group enabled, except the billing checkbox,
            // which stays disabled.
            DisableControls(Controls, true, true, true, true, true, true, true);

            chkTWBilling.Enabled = false;

            cboCostCenter.SelectedValue = null;

            CalculateTotals();
            _workItem.IsLive = true;
        }

        /// <summary>
        /// Loads an existing order and sets the controls from its header. _loading stays true until
        /// the end of the method so that other code can tell loading apart from user edits, and
        /// _isDirty is reset afterwards.
        /// </summary>
        public void LoadPurchaseOrder(Guid PurchaseOrderId)
        {
            _loading = true;
            _readOnly = false;

            _pOrder = new PurchaseOrder();
            _pOrder.Get(PurchaseOrderId);
            // The ColumnChanging handlers are attached to the tables of the newly loaded entity.
            // Each load builds a new PurchaseOrder, so earlier subscriptions stay on the old
            // tables.
            _pOrder.LinesView.ColumnChanging += PurchaseOrderLines_ColumnChanging;
            _pOrder.Header.ColumnChanging += PurchaseOrderHeader_ColumnChanging;


            bsLines.DataSource = _pOrder.LinesView;
            bsHeader.DataSource = _pOrder.Header;

            // get the most recent receipt info for this order
            var rh = new ReceiptHeader();
            // Fills the last received date and user from the first receipt header returned. The
            // fields stay as they were when there is no receipt.
            var rhData = rh.GetReceiptHeaderByPurchaseOrderId(PurchaseOrderId);
            if (rhData != null && rhData.ReceiptHeader.Count > 0)
            {
                var receiptRow = rhData.ReceiptHeader[0];
                txtLastReceivedOn.Text = receiptRow.modifiedOn.ToShortDateString() + " " + receiptRow.modifiedOn.ToShortTimeString();
                txtLastReceivedBy.Text = receiptRow.modifiedBy;
            }

            cboVendor.SelectedValue = new Guid(Header["VendorId"].ToString());
            cboShipToEntity.SelectedValue = new Guid(Header["DestinationEntityId"].ToString());
            // The chosen ship-to is remembered so that later changes can be compared against it.
            _lastShipToGuid = cboShipToEntity.SelectedValue;

            // A null shipping method turns into an empty string through ToString, so the combo is
            // set only when a value is stored.
            if (!Header["shippingMethodId"].ToString().Equals(string.Empty))
                cboShippingMethod.SelectedValue = new Guid(Header["shippingMethodId"].ToString());

            if (!Header.Row.IsNull(CostCenterIdColumnName))
                cboCostCenter.SelectedValue = new Guid(Header[CostCenterIdColumnName].ToString());

            if (!Header.Row.IsNull(CostCodeIdColumnName))
                cboCostCode.SelectedValue = new Guid(Header[CostCodeIdColumnName].ToString());

            if (!Header.Row.IsNull("OrderedById"))
                cbxOrderdBy.SelectedValue = new Guid(Header.Row["OrderedById"].ToString());


            CalculateTotals();

            lblStatus.Text = Status.GetDescription();
            info_txtStatus.Text = Status.GetDescription();

            // Only an Open order created by the current user stays editable. An Open order from
            // anyone else, and an order in any other status, gets the restricted control set and
            // becomes read-only.
            switch (Status)
            {
                case PurchaseOrderStatus.Open:
                    if (!new Guid(Header["createdById"].ToString()).Equals(MyUser.EntityId))
                    {
                        DisableControls(Controls, false, false, false, null, false, false, false);
                        _readOnly = true;
                    }
                    else {
                        DisableControls(Controls, true, true, true, true, true, true, true);
                        chkTWBilling.Enabled = false;
                    }
                    break;
                default:
                        DisableControls(Controls, false, false, false, null, false, false, false);
                        _readOnly = true;
                    break;
            }
            _isDirty = false;
            _loading = false;
        }

        /// <summary>
        /// Validates, copies the control values into the header, commits the edits and stores the
        /// order. For an Open order the user is first asked whether it is ready for purchase: Yes
        /// moves every header row to WaitingForReceipts before saving and records an analytics
        /// event, No saves with the status unchanged, and Cancel returns with the edits left
        /// unsaved in the datasets and the pane still open.
        /// </summary>
        public void Save(bool close)
        {
            string errMsg;

            if (!IsSavable(out errMsg))
            {
                MessageBox.Show(errMsg, "Unable to save...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var s = new List<KeyValuePair<SummaryType, bool>>();

            // updates the header and lines depending on whether anything changed.
            UpdateBindings(Controls, bsHeader, bsLines);
            // Pending edits in the bound controls and in the grid are pushed into their rows
            // first, so the explicit assignments below are not overwritten by those edits.
            browserArea.UpdateData();

            Header["VendorId"] = cboVendor.SelectedValue != null ? cboVendor.SelectedValue : Guid.Empty;
            Header["DestinationEntityId"] = cboShipToEntity.SelectedValue != null ? cboShipToEntity.SelectedValue : Guid.Empty;
            // Without a chosen orderer, the current user is recorded as the one who ordered.
            Header["OrderedById"] = cbxOrderdBy.SelectedValue != null ? cbxOrderdBy.SelectedValue : TWUser.Instance.EntityId;

            if (cboShippingMethod.SelectedValue != null)
                Header["shippingMethodId"] = cboShippingMethod.SelectedValue;

            if (cboCostCenter.SelectedValue != null)
                Header[CostCenterIdColumnName] = cboCostCenter.SelectedValue;
            else
                Header[CostCenterIdColumnName] = DBNull.Value;

            Header["valvotoBilled"] = chkTWBilling.Checked;

            // =========================
            // CHARGES TAB INFORMATION
            // =========================
            decimal dTemp = 0, dTemp2 = 0;
            // Blank or unparsable charge text is stored as DBNull. Currency-formatted text such as
            // a shipping amount of 12.50 with its currency symbol parses to 12.50 and is stored as
            // that number.
            if (txtShipping.Text.Trim().Length > 0 && ConvertUtility.GetDecimalValue(txtShipping.Text, NumberStyles.Currency, out dTemp))
                Header[ShippingChargesColumnName] = dTemp;
            else
                Header[ShippingChargesColumnName] = DBNull.Value;

            if (txtTax.Text.Trim().Length > 0 && ConvertUtility.GetDecimalValue(txtTax.Text, NumberStyles.Currency, out dTemp2))
                Header[TaxChargesColumnName] = dTemp2;
            else
                Header[TaxChargesColumnName] = DBNull.Value;

            // An unset or empty cost code clears the column. The shipping and tax cost codes below
            // are only written when one is chosen; otherwise their old values stay.
            if (cboCostCode.SelectedValue != null && (Guid)cboCostCode.SelectedValue != Guid.Empty)
                Header[CostCodeIdColumnName] = (Guid)cboCostCode.SelectedValue;
            else
                Header[CostCodeIdColumnName] = DBNull.Value;

            if (charges_cboShippingCostCode.SelectedValue != null && (Guid)charges_cboShippingCostCode.SelectedValue != Guid.Empty)
                Header["shippingCostCodeId"] = (Guid)charges_cboShippingCostCode.SelectedValue;

            if (charges_cboTaxCostCode.SelectedValue != null && (Guid)charges_cboTaxCostCode.SelectedValue != Guid.Empty)
                Header["taxCostCodeId"] = (Guid)charges_cboTaxCostCode.SelectedValue;


            // if order is complete then set the the status to complete.
            if (IsComplete)
                Header[StatusIdColumnName] = Convert.ToByte(PurchaseOrderStatus.Complete);
            // stop the binding managers
            bsHeader.EndEdit();
            bsLines.EndEdit();

            string question = string.Empty;
            var newStatus = PurchaseOrderStatus.Open;
            // The previous status is read after the edits are committed. An order that IsComplete
            // has just marked Complete therefore gets no prompt and is saved directly.
            var prevStatus = (PurchaseOrderStatus)_pOrder.Header[0].StatusId;
            switch (prevStatus)
            {
                case PurchaseOrderStatus.Open:
                    question = "Is this order ready for purchase?";
                    newStatus = PurchaseOrderStatus.WaitingForReceipts;
                    s.Add(new KeyValuePair<SummaryType, bool>(SummaryType.QuantityPurchased, true));
                    break;
                case PurchaseOrderStatus.WaitingForReceipts:
                    break;
                case PurchaseOrderStatus.Complete:
                    break;
                case PurchaseOrderStatus.Closed:
                    break;
                case PurchaseOrderStatus.Cancelled:
                    break;
            }

            // The modification stamp is written before the prompt, so a cancelled prompt still
            // leaves these values in the header row.
            Header["modifiedBy"] = TWUser.Instance.Description;
            Header["modifiedById"] = TWUser.Instance.EntityId;
            Header["modifiedOn"] = DateTime.Now;

            // Analytics are recorded only for the change from Open to WaitingForReceipts, and only
            // when the user answers Yes.
            bool isTWAnalyticsRequired = prevStatus == PurchaseOrderStatus.Open && newStatus == PurchaseOrderStatus.WaitingForReceipts;

            // prompt the user to change the status of the order.
            if (question != string.Empty)
            {
                switch (MessageBox.Show(question, "Change status...",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                {
                    case DialogResult.Yes:
                        foreach (GARMEVIO.Enterprise.Models.GenDataSets.Client.dsPurchaseOrder.PurchaseOrderHeaderRow row in _pOrder.Header.Rows)
                        {
                            row.StatusId = (byte)newStatus;
                        }
                        _pOrder.Save();
                        _isDirty = false;

                        if(isTWAnalyticsRequired)
                            TWAnalytics.Instance.Track("Purchased Items");
                        break;
                    case DialogResult.No:
                        _pOrder.Save();
                        _isDirty = false;
                        break;
                    case DialogResult.Cancel:
                        return;
                }

            }
            else
            {
                _pOrder.Save();
                _isDirty = false;
            }

            // need to force the browser to refresh. So we Raise an event that causes this to happend.
            if (POBrowserRefreshRequestEvent != null)
                POBrowserRefreshRequestEvent(this, new DataEventArgs<bool>(true));

            // After any save the work item is no longer live, whether or not the pane closes.
            _workItem.IsLive = false;

            if (close)
                CloseMe();
        }

        /// <summary>
        /// Checks the vendor, then the ship-to, then that at least one line exists. The message of
        /// the first failed check is returned and the checks after it are skipped.
        /// </summary>
        private bool IsSavable(out string errMsg)
        {
            errMsg = string.Empty;

            // check that the vendor field is populated.
            if (cboVendor.SelectedValue == null)
            {
                errMsg = "Please select one Vendor before saving. If no Vendor(s) exist, please create them.";
                return false;
            }

            if (cboShipToEntity.SelectedValue == null)
            {
                errMsg = "Please select one Ship To before saving. If no Ship To(s) exist, please create them.";
                return false;
            }

            if (_pOrder.LinesView.Rows.Count <= 0)
            {
                errMsg = "You must have at least one item in purchase before saving.";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sums cost times ordered quantity over the grid rows, and skips rows whose cost is empty.
        /// The subtotal is written as currency text and then parsed back, along with the shipping
        /// and tax boxes, so it can be added to them. Example: lines of 2.50 × 4 and 1.00 × 3 give
        /// 13.00; a blank shipping box fails to parse and counts as 0, so the total is 13.00 plus
        /// tax.
        /// </summary>
        private void CalculateTotals()
        {
            double subTotal = 0;
            foreach (UltraGridRow row in browserArea.Rows)
            {
                if (row.Cells["cost"].Value != null && row.Cells["cost"].Value.ToString().Length > 0)
                    subTotal += double.Parse(row.Cells["cost"].Value.ToString()) * int.Parse(row.Cells["QuantityOrdered"].Value.ToString());
            }

            txtSubTotal.Text = subTotal.ToString("C");
            double subtotal, shipping, taxes;
            subtotal = shipping = taxes = 0;
            double.TryParse(txtSubTotal.Text.Trim(), NumberStyles.Currency, CultureInfo.CurrentCulture, out subtotal);
            double.TryParse(txtShipping.Text.Trim(), NumberStyles.Currency, CultureInfo.CurrentCulture, out shipping);
            double.TryParse(txtTax.Text.Trim(), NumberStyles.Currency, CultureInfo.CurrentCulture, out taxes);

            txtTotal.Text = (subtotal + shipping + taxes).ToString("C");
            lblItemCount.Text = string.Format("Items: {0}", browserArea.Rows.Count);
        }

        #region Events

        /// <summary>
        /// Unlike IsSavable, this check evaluates every required field so that each missing one
        /// gets an error marker, and it treats an empty Guid ship-to as missing. A read-only order
        /// refuses new items before any marker is set.
        /// </summary>
        private bool CanAddItem()
        {
            if (_readOnly)
                return false;

            errorProvider1.Clear();
            bool retVal = true;

            if (cboVendor.SelectedValue == null)
            {
                errorProvider1.SetError(cboVendor, "Required Field");
                retVal = false;
            }

            if (!cboShipToEntity.SelectedValue.HasValue || (Guid)cboShipToEntity.SelectedValue == Guid.Empty)
            {
                errorProvider1.SetError(cboShipToEntity, "Required Field");
                retVal = false;
            }

            return retVal;
        }



        /// <summary>
        /// Opens the active grid line in the item detail dialog and edits that data row in place.
        /// Nothing happens when no row is active.
        /// </summary>
        private void EditLineItem(bool readOnly)
        {
            if (browserArea.ActiveRow != null)
            {
                var view = (DataRowView)browserArea.ActiveRow.ListObject;
                var dtl = new ctrItemDetail((dsPurchaseOrderLinesView.PurchaseOrderLinesViewRow)view.Row, readOnly);
                dtl.ShowDialog(ItemTitleStr, true);
            }
        }

        /// <summary>
        /// The shipping and tax cost codes of the charges tab are offered from the codes of the
        /// order's cost center.
        /// </summary>
        private void ApplyNewCostCenter()
        {
            // Each combo gets its own search provider built from the currently selected cost
            // center.
            charges_cboShippingCostCode.SearchProvider = new Business.Lists.Share.CodesByCenterSearchProvider(cboCostCenter.SelectedValue);
            charges_cboTaxCostCode.SearchProvider = new Business.Lists.Share.CodesByCenterSearchProvider(cboCostCenter.SelectedValue);
        }

        /// <summary>
        /// Prepares a tab when it is opened and shows a wait cursor while doing so. Only the items
        /// tab is recorded in loadedTabs, so its scan box is built once. The charges providers and
        /// the receipts grid are rebuilt on every call for their tabs.
        /// </summary>
        private void Init(string tabName)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (!loadedTabs.Contains(tabName))
            {
                switch (tabName)
                {
                    case "tabItems":
                        UpdateProgress(60, "Building Scan Box...");
                        // The scan box hands selected items back through ScanBoxMainEvent, and it
                        // fills the items panel.
                        var myScanBox = new ctrScanBox(AssetType.Masters, ChooserType.Masters);
                        myScanBox.ScanBoxMainEvent += myScanBox_ScanBoxMainEvent;
                        myScanBox.Dock = DockStyle.Fill;
                        pnlScanBox.Controls.Add(myScanBox);
                        loadedTabs.Add(tabName);
                        break;

                    case "tabCharges":
                        if (cboCostCenter.SelectedValue != null)
                        {
                            ApplyNewCostCenter();
                        }
                        break;

                    case "tabReceipts":
                        // load the grid
                        LoadReceiptsTab();
                        break;
                }
            }

            UpdateProgress(0, string.Empty);
            Cursor.Current = Cursors.Default;
        }

        private void LoadReceiptsTab()
        {
            // Receipts are looked up by the id of the header row currently bound to the control.
            var poId = ((GARMEVIO.Enterprise.Models.GenDataSets.Client.dsPurchaseOrder.PurchaseOrderHeaderRow)Header.Row).PurchaseOrderId;
            var receipts = new PurchaseOrderLineReceipts();
            grdReciepts.DataSource = receipts.GetReciptsByPurchaseOrderId(poId);
        }

        /// <summary>
        /// Opens the report browser for the first header row's order, and does nothing when the
        /// order has no header.
        /// </summary>
        private void Print()
        {
            if (_pOrder.Header.Rows.Count <= 0)
                return;

            var browser = new ctrBrowserReports();

            browser.Init(ToString(), new Guid[] { _pOrder.Header[0].PurchaseOrderId }, _workItem);
            browser.Show();
        }

        private void ShowMasterChooser(AssetKind assetType)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The line ColumnChanging handler is detached before the chooser opens, so lines added
            // through the AddItem callback do not raise it.
            _pOrder.LinesView.ColumnChanging -= PurchaseOrderLines_ColumnChanging;
            ctrMasterChooser Instance = MasterChooser;
            // The chooser is filtered by the selected vendor, or by Guid.Empty when none is
            // chosen, and AddItem is called for each item picked.
            Instance.Init((Guid)(cboVendor.SelectedValue != null ? cboVendor.SelectedValue : Guid.Empty), assetType, AddItem);
            Instance.ShowDialog("Select Item", true);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Copies the selected master browser rows into a new scan box dataset, so they can be
        /// passed on as scan box rows.
        /// </summary>
        private static dsScanBoxView _ToScanBoxView(IEnumerable<dsMasterBrowserFill.MasterBrowserViewRow> selectedRows)
        {
            var sb = new dsScanBoxView();

            foreach (dsMasterBrowserFill.MasterBrowserViewRow row in selectedRows)
                sb.ScanBoxView.ImportRow(row);

            return sb;
        }
        #endregion

        #region Windows Generated Code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only when disposing explicitly, and the base class disposal
            // always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion
    }
}
