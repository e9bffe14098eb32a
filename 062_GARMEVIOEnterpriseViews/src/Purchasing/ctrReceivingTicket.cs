using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Business.Purchasing;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Purchasing.Contracts;
using PurchaseOrder = GARMEVIO.Enterprise.Business.Purchasing.PurchaseOrder;

namespace GARMEVIO.Enterprise.Views.Purchasing
{
    public partial class ctrReceivingTicket : TWUserControl, IDetail
    {

        #region Member Variables
        /// <summary>
        /// Set by LoadPurchaseOrderLines for a new ticket and by DisplayReceipt for a saved one.
        /// Save writes it into the header and passes it to UpdateStatus, and btnViewPO_Click opens
        /// it; until a ticket is loaded it is Guid.Empty.
        /// </summary>
        Guid _currentPurchaseOrderId;
        /// <summary>
        /// A fresh Guid from CreateNew, or the loaded id from DisplayReceipt; Save stamps it on
        /// every receipt item record, and the attachment viewer opens it.
        /// </summary>
        Guid _currentReceiptHeaderId;
        /// <summary>
        /// Raised by bsHeader_AddingNew and by any assignment to IsDirty, cleared by
        /// bsHeader_BindingComplete; the IsDirty getter can also raise it from the grid.
        /// </summary>
        bool _isDirty = false;
        /// <summary>
        /// Injected through the MyWorkItem setter; btnViewPO_Click and Print both need it, so
        /// neither works on a control built without injection.
        /// </summary>
        ReceivingTicketWorkItem myWorkItem;

        /// <summary>
        /// Re-entrancy guard: browserArea_AfterCellUpdate writes cells that raise AfterCellUpdate
        /// again, so it sets this first and the nested calls do nothing. LoadPurchaseOrderLines
        /// also sets it while zeroing the new-received column, so the per-row recalculation is
        /// skipped and one CalculateTotals call runs afterwards.
        /// </summary>
        bool ignoreChangeEvents = false;

        /// <summary>
        /// Column keys of the grid band laid out in the designer. Keys starting with ub belong to
        /// the columns the designer adds beyond the bound data, and browserArea_AfterCellUpdate
        /// reacts only to cells in those columns.
        /// </summary>
        private const string QuantityRemainingKeyName = "ubQuantityRemaining";
        private const string QuantityOrderedKeyName = "QuantityOrdered";
        private const string QuantityReceivedKeyName = "QuantityReceived";
        private const string QuantityCancelledKeyName = "QuantityCancelled";
        private const string NewReceivedKeyName = "ubNewReceived";
        private const string PurchaseOrderIdKeyName = "PurchaseOrderId";
        private const string CostKeyName = "cost";
        private const string ExtendedCostNewKeyName = "ubExtendedCostNew";
        private const string ExtendedCostHistoryKeyName = "ubExtendedCostHistory";
        private const string ClosedKeyName = "ubClosed";
        private const string LineIdKeyName = "LineId";
        /// <summary>
        /// Compared with the Text of a ubClosed checkbox cell in browserArea_CellChange, which
        /// reports the cell state as these strings.
        /// </summary>
        private const string TrueString = "True";
        private const string FalseString = "False";
        #endregion


        #region Constructors

        /// <summary>
        /// The order matters: the designer's controls must exist before the data source is
        /// replaced, the tab order is built, and Init adds the toolbars that EnableToolBar and
        /// tbManager_ToolClick walk.
        /// </summary>
        public ctrReceivingTicket()
        {
            InitializeComponent();
            // The designer's typeof(dsReceiptHeader) source: .NET binds a new instance's
            // ReceiptHeader table (a new receipt is a row of it), Mono a list of the type itself.
            bsHeader.DataSource = new dsReceiptHeader();
            // Set again after the new source so the binding source lists the ReceiptHeader rows of
            // this instance, which CreateNew's AddNew then extends.
            bsHeader.DataMember = "ReceiptHeader";
            // .NET's BindingSource raises BindingComplete as its bindings take up the row at a new
            // position (a new receipt's among them); Mono's never raises it, so the change of
            // position, on which Mono's bindings push, stands for it.
            bsHeader.PositionChanged += (sender, e) => bsHeader_BindingComplete(sender, null);

            // Set the tab order of the controls.
            TabOrderManager tab = new TabOrderManager(this);
            // Runs after InitializeComponent because it orders the child controls that already
            // exist at that point.
            tab.SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);

            // Adds the toolbars; nothing else in the constructor depends on them.
            Init();
        }

        #endregion

        #region Interfaces

        #region IDetail Members

        /// <summary>
        /// Dirty when the flag is set, or when the grid shows a quantity being received; the grid
        /// is only scanned while the flag is still clear.
        /// </summary>
        public bool IsDirty
        {
            get
            {
                bool exitLoop = false;

                // Once raised, the flag stays set until bsHeader_BindingComplete clears it, so the
                // scan is skipped.
                if (_isDirty == false)
                {
                    UltraGridRow row;

                    for (int i = 0; i < browserArea.Rows.Count; i++)
                    {
                        row = browserArea.Rows[i];

                        try
                        {
                            // The first row whose ubReceived cell parses above zero raises the
                            // flag for good and ends the scan.
                            if (int.Parse(row.Cells["ubReceived"].Value.ToString()) > 0)
                            {
                                _isDirty = true;
                                exitLoop = true;
                            }
                        }
                        catch (Exception)
                        {
                            // Any exception while reading or parsing a cell ends the scan but
                            // leaves the flag as it was, so the property then reports not dirty.
                            exitLoop = true;
                        }

                        if (exitLoop)
                        {
                            break;
                        }
                    }
                }

                return _isDirty;
            }

            // Any assignment, whatever the value, raises the flag; only bsHeader_BindingComplete
            // lowers it.
            set
            {
                _isDirty = true;
            }
        }

        #endregion

        #endregion

        #region Work Item

        /// <summary>
        /// The CompositeUI container fills this write-only property when it builds the control,
        /// giving the work item used to open orders and reports.
        /// </summary>
        [Microsoft.Practices.CompositeUI.ServiceDependency]
        public ReceivingTicketWorkItem MyWorkItem
        {
            set { myWorkItem = value; }
        }



        #endregion

        #region Properties

        /// <summary>
        /// True when no displayed line has quantity left under the current mode; an empty grid
        /// counts as complete. Save asks this after writing the receipt to decide whether to mark
        /// the order Complete.
        /// </summary>
        private bool IsComplete
        {
            get
            {
                // Reports false instead of throwing if the grid is absent; Debug.Fail only stops
                // debug builds.
                if (browserArea == null)
                {
                    System.Diagnostics.Debug.Fail("Browser area is null.");

                    return false;
                }
                else
                {
                    // If a purchase order is displayed, determine whether it is complete or not.
                    foreach (UltraGridRow row in browserArea.Rows)
                    {
                        // For a new ticket this already subtracts the quantity being received now.
                        // Example: 10 ordered, 4 received, 1 cancelled and 5 new gives 0, so the
                        // row does not hold completion back. The grid holds only lines that were
                        // open when loaded, so lines closed earlier are not checked.
                        int quantityRemaining = GetQuantityRemaining(row, NewReceivingTicket);
                        if (quantityRemaining > 0)
                        {
                            return false;
                        }
                    }

                    // All lines have been received.
                    return true;
                }
            }
        }

        /// <summary>
        /// The mode switch used across the grid code: ReceiveAgainstPO shows the ubExtendedCostNew
        /// column and DisplayReceipt hides it, so changing that column's visibility elsewhere
        /// changes how every calculation reads the rows.
        /// </summary>
        private bool NewReceivingTicket
        {
            get
            {
                return !browserArea.DisplayLayout.Bands[0].Columns[ExtendedCostNewKeyName].Hidden;
            }
        }

        #endregion

        #region Methods

        #region IDetail Members

        public void Activate()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void CloseMe()
        {
            CloseMyPane(this);
        }

        #endregion


        /// <summary>
        /// Display the receipt information
        /// </summary>
        /// <param name="ReceiptHeaderId"></param>
        public void DisplayReceipt(Guid ReceiptHeaderId)
        {

            //-----------------------------------------------------------------------------------
            //  retrieve the receipt information and display it
            //-----------------------------------------------------------------------------------
            ReceiptHeader rh = new ReceiptHeader();

            // When no header row comes back, the fill below is skipped, but the controls are still
            // disabled at the end.
            dsReceiptHeader data = rh.GetReceiptHeader(ReceiptHeaderId);
            if (data.ReceiptHeader.Rows.Count > 0)
            {
                //-----------------------------------------------------------------------------------
                //  Set the grid up for view-only
                //-----------------------------------------------------------------------------------
                this.browserArea.DisplayLayout.Bands[0].Columns[NewReceivedKeyName].Hidden = true;
                // History mode: the stored QuantityReceived and its extended cost are shown, and
                // the entry columns are hidden, which makes NewReceivingTicket false for the grid
                // events fired by the binding below.
                this.browserArea.DisplayLayout.Bands[0].Columns[QuantityReceivedKeyName].Hidden = false;
                this.browserArea.DisplayLayout.Bands[0].Columns[ExtendedCostNewKeyName].Hidden = true;
                this.browserArea.DisplayLayout.Bands[0].Columns[ExtendedCostHistoryKeyName].Hidden = false;

                //-----------------------------------------------------------------------------------
                // select information from the Purchase Order Browser View
                //-----------------------------------------------------------------------------------
                POBrowserFill po = new POBrowserFill();
                // The order's current browser row supplies the requisition, vendor, ship-to and
                // numbers shown alongside the saved receipt.
                dsPOBrowserView.POBrowserViewRow drPurchaseOrder = po.GetById(data.ReceiptHeader[0].PurchaseOrderId);

                txtRequisition.Text = drPurchaseOrder.IsRequisitionNull() ? string.Empty : drPurchaseOrder.Requisition;
                UpdateVendorAddress(drPurchaseOrder.vendorId);
                txtVendor.Text = drPurchaseOrder.vendorName;
                cboDestinationEntity.SelectedValue = drPurchaseOrder.shipToEntityId;

                // For open Receptions, show the current user as the Received By.  Otherwise, bring in the original value from the 
                // receipt header.
                cboReceivedByEntity.SelectedValue = (data.ReceiptHeader[0].IsOpen) ? MyUser.EntityId : data.ReceiptHeader[0].ReceivedByEntityId;
                
                txtPONumber.Text = drPurchaseOrder.PONumber;

                // --------------------------
                // Default these to the edit
                // fields of the PO, but 
                // attempt to pull the original
                // codes off of the Receipt 
                // Header.
                // --------------------------
                string docNum;
                // Receive the values parsed from the receipt's notes, or the order's own charges
                // when the notes cannot be read.
                decimal tax;
                decimal shipping;
                // Reads back the string that Save built with CreateReceivedAtNotesString; null
                // notes are passed as an empty string.
                if (ReceiptHeader.InterpretReceivedAtNotes(data.ReceiptHeader[0].IsReceivedAtNotesNull() ? string.Empty : data.ReceiptHeader[0].ReceivedAtNotes, out shipping, out tax, out docNum))
                {
                    // Formatted as currency because CalculateTotals parses these boxes with
                    // NumberStyles.Currency. They are filled before the grid is bound, so the
                    // totals triggered by the binding can read them.
                    txtTax.Text = string.Format("{0:C}", tax);
                    txtShipping.Text = string.Format("{0:C}", shipping);
                    txtDocument.Text = docNum;
                }
                else
                {
                    // not available in the notes so use the values from the 
                    // current PO
                    RetrieveMiscellaneousPoData(data.ReceiptHeader[0].PurchaseOrderId, out tax, out shipping);
                    txtTax.Text = string.Format("{0:C}", tax);
                    txtShipping.Text = string.Format("{0:C}", shipping);
                    txtDocument.Text = drPurchaseOrder.IsDocumentNumberNull() ? string.Empty : drPurchaseOrder.DocumentNumber;
                }

                // The signature image is looked up by organization and receipt id; the resize
                // numbers match the 206 by 49 picture box.
                if (GARMEVIO.Enterprise.Business.ImageCache.ImageCache.Instance.ContainsImage(GARMEVIO.Enterprise.Models.UserInfo.OrgId, ReceiptHeaderId, true))
                {
                    var image = GARMEVIO.Enterprise.Business.ImageCache.ImageCache.Instance.GetImage(GARMEVIO.Enterprise.Models.UserInfo.OrgId, ReceiptHeaderId, false);
                    pictureBoxSignature.Image = ResizeImage.ResizeAnImage(image, 49, 206);
                }
                else 
                {
                    // Cleared so a signature from a previously shown receipt does not stay on
                    // screen.
                    pictureBoxSignature.Image = null;
                }

                txtPODocumentNo.Text = drPurchaseOrder.IsDocumentNumberNull() ? string.Empty : drPurchaseOrder.DocumentNumber;
                //-----------------------------------------------------------------------------------
                // set the header row and all the receipt lines.
                //-----------------------------------------------------------------------------------
                this.bsHeader.DataSource = data.ReceiptHeader;
                // The historical view of this receipt's lines; the table is renamed before
                // binding, and the designer's band is keyed PurchaseOrderLines.
                DataTable dt = ReceiptLines.GetHistoricalReceiptView(data.ReceiptHeader[0].ReceiptHeaderId);
                dt.TableName = "purchaseOrderLines";
                // Binding a plain DataTable here, unlike the DataView of a new ticket, also leaves
                // bsHeader holding a ReceiptHeaderDataTable, which is what Print looks for.
                this.browserArea.DataSource = dt;
                // ignoreChangeEvents is not raised here, so each zeroed ub cell runs
                // browserArea_AfterCellUpdate in history mode, recomputing cost, remaining
                // quantity, closed flag and totals row by row.
                InitializeNewReceived();

                //-----------------------------------------------------------------------------------
                // retain the current info
                _currentPurchaseOrderId = data.ReceiptHeader[0].PurchaseOrderId;
                // Kept for the View PO button, attachments and any later Save.
                _currentReceiptHeaderId = data.ReceiptHeader[0].ReceiptHeaderId;


            }

            // ---------------------------------------------------
            // Make every control read only first, then fill the 
            // various sections.
            // ---------------------------------------------------
            DisableControls(this.Controls, false, false, false, false, false, false, false);

            // --------------------------------------
            // Disable all toolbar buttons 
            //----------------------------------------
            EnableToolBar(false);
            // --------------------------------------
            // Hide the receive all checkbox 
            //----------------------------------------
            receiveAllCheckbox.Visible = false;
           
        }

        /// <summary>
        /// Walks every tool of every toolbar and toggles it through TWUser, which can apply its own
        /// rules per tool.
        /// </summary>
        private void EnableToolBar(bool enable)
        {

            foreach (var tb in this.tbManager.Toolbars)
            {
                foreach (var tool in tb.Tools)
                {
                    // leave the print and attachment tools alone
                    if (tool.Tag != null && tool.Tag.ToString() != "Print" && tool.Tag.ToString() != "Attachments")
                    {
                        // Only tools with a Tag are touched; untagged tools keep their state, and
                        // Print and Attachments stay usable on read-only receipts.
                        TWUser.Instance.EnableControl(tool, enable);
                    }
                }
            }
        }
       


        /// <summary>
        /// The entry point for receiving a new ticket: grid mode first, then controls, an optional
        /// save of the current work, the header fields, and finally the check for another receiver
        /// before CreateNew binds the lines.
        /// </summary>
        public void ReceiveAgainstPO(dsPOBrowserView.POBrowserViewRow drPurchaseOrder)
        {
            // --------------------------------------
            // Enable all toolbar buttons 
            //----------------------------------------
            EnableToolBar(true);

            // ------------------------------------------------------
            // Display the correct columns for the grid
            // ------------------------------------------------------
            this.browserArea.DisplayLayout.Bands[0].Columns[NewReceivedKeyName].Hidden = false;
            // Entry mode: the new quantity and its extended cost replace the stored received
            // quantity, which makes NewReceivingTicket true for everything that follows.
            this.browserArea.DisplayLayout.Bands[0].Columns[QuantityReceivedKeyName].Hidden = true;
            this.browserArea.DisplayLayout.Bands[0].Columns[ExtendedCostNewKeyName].Hidden = false;
            this.browserArea.DisplayLayout.Bands[0].Columns[ExtendedCostHistoryKeyName].Hidden = true;

            // ---------------------------------------------------
            // Make every control read only first, then fill the 
            // various sections.
            // ---------------------------------------------------
            DisableControls(this.Controls, true, true, true, true, true, true, true);

            // Turned back off after the blanket enable because they show purchase order data that
            // the ticket must not change.
            txtPODocumentNo.Enabled = false;
            txtPONumber.Enabled = false;
            txtVendor.Enabled = false;
            txtVendorAddress.Enabled = false;
            txtRequisition.Enabled = false;
            txtDestinationAddress.Enabled = false;
            cboReceivedByEntity.Enabled = false;
            cboDestinationEntity.Enabled = false;


            // Asked before the new order's data replaces the grid and header, so a save here
            // writes the ticket currently shown.
            if (IsDirty)
            {
                // Save(false) keeps the pane open and disables the controls and toolbar; the code
                // below then refills the fields.
                DialogResult dr = MessageBox.Show("Want to save now?", "Save?", MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                {
                    Save(false);
                }
            }

            //-----------------------------------------------------------------------------------
            // fill the display from the PO browser view data
            // we have this here rather than from the purchase order object since this is the 
            // current running view of the PO.  It will may have been updated by other sources
            // since it was displayed last.
            //-----------------------------------------------------------------------------------
            txtRequisition.Text = drPurchaseOrder.IsRequisitionNull() ? string.Empty : drPurchaseOrder.Requisition;
            // The PO document number seeds both the editable receiving document box and the
            // read-only PO box.
            txtDocument.Text = drPurchaseOrder.IsDocumentNumberNull() ? string.Empty : drPurchaseOrder.DocumentNumber;
            txtPODocumentNo.Text = drPurchaseOrder.IsDocumentNumberNull() ? string.Empty : drPurchaseOrder.DocumentNumber;
            UpdateVendorAddress(drPurchaseOrder.vendorId);
            txtVendor.Text = drPurchaseOrder.vendorName;
            cboDestinationEntity.SelectedValue = drPurchaseOrder.shipToEntityId;
            // A new ticket is always received by the signed-in user's entity.
            cboReceivedByEntity.SelectedValue = MyUser.EntityId;
           

            //------------------------------
            // Default these to the edit
            // fields of the PO
            //------------------------------
            decimal dTax = new decimal();
            decimal dShipping = new decimal();
            // The order's tax and shipping charges become editable defaults; a null charge comes
            // back as 0.
            RetrieveMiscellaneousPoData(drPurchaseOrder.PurchaseOrderId, out dTax, out dShipping);
            txtTax.Text = string.Format("{0:C}", dTax);
            txtShipping.Text = string.Format("{0:C}", dShipping);


            //------------------------------
            // Lets see if someone else has
            // started receiving yet.
            //------------------------------
            PurchaseOrder po = new PurchaseOrder();
            // Returns the name of the entity currently receiving this order; an empty string means
            // nobody has started.
            string receiver = po.GetPrimaryReceivingEntity(drPurchaseOrder.PurchaseOrderId);
            // Compared with the current user's description, so the current user resuming their own
            // receipt is not asked.
            if (receiver.Length > 0 && receiver != TWUser.Instance.Description)
            {
                // Button2 makes No the default, so pressing Enter closes the pane instead of
                // taking over.
                string msg = string.Format("The user '{0}' is currently receiving this purchase, would you like to continue?", receiver);
                if (MessageBox.Show(msg, string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    //  set the primary receiver and refresh the browser so everyone sees it
                    CreateNew(drPurchaseOrder);
                }
                else
                {
                    // just closing the window here doesn't work.  It needs to come 
                    // from the main tab so do it from there
                    CloseMe();
                }
            }
            else
            {
                //  set the primary receiver and refresh the browser so everyone sees it
                CreateNew(drPurchaseOrder);
            }
        }


        /// <summary>
        /// Both out values start at zero so the caller gets 0 for any charge the order leaves null.
        /// </summary>
        public void RetrieveMiscellaneousPoData(Guid purchaseOrderId, out decimal dTax, out decimal dShipping)
        {
            dTax = new decimal();
            dShipping = new decimal();

            PurchaseOrder po = new PurchaseOrder();

            // Only the first header row is read; the order id is expected to match one row.
            var data = po.GetHeaderById(purchaseOrderId);
            
            // Each charge is checked for null on its own, so one missing charge does not drop the
            // other.
            if (!data[0].IstaxChargesNull())
            {
                dTax = data[0].taxCharges;
            }
            if (!data[0].IsshippingChargesNull())
            {
                dShipping = data[0].shippingCharges;
            }
        }



        /// <summary>
        /// Saves the currently displayed information
        /// </summary>
        public void Save(bool close)
        {
            // Pushes the control values into the bsHeader row and commits pending grid edits, so
            // the copies below see what is on screen.
            UpdateBindings(Controls, bsHeader);
            browserArea.UpdateData();

            // Set when the new tool wizard is cancelled; the receipt is then not saved.
            bool cancelled = false;

            // The current bound row is copied value by value into a row of a fresh table, so only
            // this header is sent to SaveReceipt; bsHeader.Current must be a DataRowView.
            dsReceiptHeader.ReceiptHeaderDataTable headerDt = new dsReceiptHeader.ReceiptHeaderDataTable();
            dsReceiptHeader.ReceiptHeaderRow rowHeader = headerDt.NewReceiptHeaderRow();
            rowHeader.ItemArray = ((DataRowView)bsHeader.Current).Row.ItemArray;
            // Both combo boxes must have a selection; their SelectedValue is used through .Value.
            rowHeader.ReceivedAtLocationId = cboDestinationEntity.SelectedValue.Value;
            rowHeader.ReceivedByEntityId = cboReceivedByEntity.SelectedValue.Value;
            // Shipping, tax and document number are packed into one notes field; DisplayReceipt
            // unpacks them with InterpretReceivedAtNotes.
            rowHeader.ReceivedAtNotes = ReceiptHeader.CreateReceivedAtNotesString(txtShipping.Text, txtTax.Text, txtDocument.Text);
            // A saved ticket is closed, so DisplayReceipt shows its stored receiver instead of the
            // current user.
            rowHeader.IsOpen = false;
            // Taken from the field instead of the copied row, so the header points at the order
            // whose lines are in the grid.
            rowHeader.PurchaseOrderId = _currentPurchaseOrderId;
            
            SetAccessFields(rowHeader);

            headerDt.AddReceiptHeaderRow(rowHeader);

            List<ReceiptItemDto> receiptItems = new List<ReceiptItemDto>();

            // Only rows with a quantity above zero become receipt lines; each gets a new
            // ReceiptLineId.
            dsReceiptLines.ReceiptLinesDataTable linesDt = ConvertGrid(true);
            // Requires the grid to be bound to a DataView, which LoadPurchaseOrderLines provides
            // for new tickets.
            var itemsView = (DataView)browserArea.DataSource;
            // Sorting on LineId lets Find look up a grid row by a receipt line's
            // PurchaseOrderLineId.
            itemsView.Sort = LineIdKeyName;

            bool shouldCreateAssets = false;
            Guid poid;

            List<dsReceiptLines.ReceiptLinesRow> toolsToProcessRows = new List<dsReceiptLines.ReceiptLinesRow>();

            // Sorts each line by item type: "T" lines wait for the dialog, "M" or "Q" lines set
            // the flag for the quantity-tracked pass, "N" lines get a receipt item record at once,
            // and any other type gets none here.
            foreach (dsReceiptLines.ReceiptLinesRow row in linesDt.Rows)
            {
                // Each receipt line was built from a grid row's LineId, so the lookup finds that
                // row.
                int index = itemsView.Find(row.PurchaseOrderLineId);
                string itemType = itemsView[index]["itemType"].ToString();
                //if the item is a tool, need to process it for asset or custom item processing
                if (itemType == "T")
                {
                    toolsToProcessRows.Add(row);
                }
                else if (itemType == "M" || itemType == "Q") //material or quantity
                {
                    // Only sets a flag; the records are built after the dialog, so a cancel
                    // creates none.
                    shouldCreateAssets = true;
                }
                //if the item is a custom item, manually add the dto for the receiptItem creation
                else if(itemType == "N")
                {
                    // Type "N" lines get fresh ItemId and ReceiptItemId values, with the SKU used
                    // as the barcode.
                    receiptItems.Add
                        (
                            new ReceiptItemDto 
                            {
                                ReceiptLineId = row.ReceiptLineId,
                                PurchaseOrderId = new Guid(itemsView[index][PurchaseOrderIdKeyName].ToString()),
                                PurchaseOrderLineId = row.PurchaseOrderLineId,
                                QuantityReceived = row.QuantityReceived,
                                ItemId = Guid.NewGuid(),
                                ItemType = "N",
                                Barcode = itemsView[index]["SKU"].ToString(),
                                ItemNumber = itemsView[index]["ItemNumber"].ToString(),
                                ItemDescription = itemsView[index]["description"].ToString(),
                                ReceiptHeaderId = _currentReceiptHeaderId,
                                ReceiptItemId = Guid.NewGuid(),
                                ActualPrice = row.ActualPrice
                            }
                        );
                }
            }

            //show the new tool wizard if tools are being received
            if (toolsToProcessRows.Count > 0)
            {
                // Every grid line belongs to the one loaded order, so the first row gives its id.
                poid = new Guid(itemsView[0][PurchaseOrderIdKeyName].ToString());

                // The dialog gets the type "T" lines, the order number, the destination and the
                // receipt item list.
                ctrPendingTools tools = new ctrPendingTools(toolsToProcessRows, new PurchaseOrder().GetPurchaseOrderNumber(poid), poid, cboDestinationEntity.SelectedValue.Value, receiptItems, _currentReceiptHeaderId);

                // Shown modally; Save waits here until it closes.
                DialogResult result = tools.ShowDialog("New Tool Wizard...",true);

                // Anything but OK skips writing the header, lines and items, but the browser
                // refresh and the close or clear below still run.
                if (result != DialogResult.OK)
                {
                    cancelled = true;
                }
            }
            
            if (!cancelled)
            {
                // A second pass over all non-"N" lines, including type "T", that adds a record for
                // each line whose AssetInfo reports quantity tracking.
                if (shouldCreateAssets)
                {
                    foreach (dsReceiptLines.ReceiptLinesRow row in linesDt.Rows)
                    {
                        // The same lookup as the first pass; the view is still sorted on LineId.
                        int index = itemsView.Find(row.PurchaseOrderLineId);

                        if (itemsView[index]["itemType"].ToString() != "N")
                        {
                            string itemType = itemsView[index]["itemType"].ToString();
                            // AssetInfo decides from the item type alone whether the line is
                            // quantity tracked.
                            AssetInfo assetAttributes = new AssetInfo(itemType);

                            if (assetAttributes.IsQuantityTracked)
                            {
                                // Read per row here, unlike the first-row id used for the dialog.
                                poid = new Guid(itemsView[index][PurchaseOrderIdKeyName].ToString());

                                string barcode;
                                string itemNumber;
                                string description;

                                // Returns the existing item's id, or null with freshly issued
                                // numbers when the master has no item yet.
                                Guid? itemId = GetQuantityTrackedItemInfo(new Guid(itemsView[index]["MasterId"].ToString()), itemType, out itemNumber, out barcode, out description);

                                receiptItems.Add(
                                    new ReceiptItemDto
                                    {
                                        ReceiptLineId = row.ReceiptLineId,
                                        PurchaseOrderId = poid,
                                        PurchaseOrderLineId = row.PurchaseOrderLineId,
                                        QuantityReceived = row.QuantityReceived,
                                        ItemId = itemId,
                                        ItemType = itemType,
                                        Barcode = barcode,
                                        ItemNumber = itemNumber,
                                        ItemDescription = description,
                                        ReceiptHeaderId = _currentReceiptHeaderId,
                                        ReceiptItemId = Guid.NewGuid(),
                                        ActualPrice = row.ActualPrice
                                    }
                                );

                            }
                        }
                    }
                }

                //save receipt
                new ReceiptHeader().SaveReceipt(headerDt, linesDt);

                //save items, assets, and custom items
                new ReceiptItems().SaveReceiptItems(receiptItems, _currentReceiptHeaderId);

                //track analytics - item receptions - only do once: when tools are wizarded out 
                if (toolsToProcessRows.Count > 0)
                {
                    // Tracked only when type "T" lines were received, counting all saved lines and
                    // the type "T" lines among them.
                    TWAnalytics.Instance.Track("Received Items",
                        new Dictionary<string,object>() 
                { 
                    { "numLines", linesDt.Rows.Count },
                    { "numItems", toolsToProcessRows.Count }
                });
                }

                // WHEN THE PURCHASE ORDER IS COMPLETE, CLOSE THE PURCHASE ORDER
                if (IsComplete)
                {
                    // IsComplete still reads the grid as filled in before the save, with the new
                    // quantities counted in.
                    PurchaseOrder po = new PurchaseOrder();
                    po.UpdateStatus(_currentPurchaseOrderId, GARMEVIO.Enterprise.Models.Common.E.PurchaseOrderStatus.Complete, TWUser.Instance.Description, TWUser.Instance.EntityId);
                }
            }

            //------------------------------
            // Refresh the PO Browsers
            //------------------------------
            if (GARMEVIO.Enterprise.Views.CAB.WorkItemRegistry.Instance.PurchaseOrderWI != null)
            {
                // The purchase order browser is refreshed only if its work item is registered, so
                // other views see the new quantities and status.
                GARMEVIO.Enterprise.Views.CAB.WorkItemRegistry.Instance.PurchaseOrderWI.RefreshBrowser();
            }

            //-----------------------------------------------------------------------------------
            // if we sent the keep open flag close it
            //-----------------------------------------------------------------------------------
            if (close)
            {
                // Closing removes the pane; otherwise the form is left read-only with the toolbar
                // off, the same state DisplayReceipt leaves.
                CloseMe();
            }
            else
            {
                //  instead of closing up shop we need to clear the form.
                DisableControls(this.Controls, false, false, false, false, false, false, false);
                EnableToolBar(false);
                receiveAllCheckbox.Visible = false;
            }

        }


        /// <summary>
        /// Loads the master's items and description. If the master has no item yet, it issues a new
        /// item or material number and a barcode and returns null for the id; otherwise it returns
        /// the first item's number, barcode and id.
        /// </summary>
        private Guid? GetQuantityTrackedItemInfo(Guid MasterId, string itemType, out string itemNumber, out string barcode, out string description)
        {
            Guid? itemId = null;

            Items item = new Items();
            item.GetItemsByMaster(MasterId);
            GARMEVIO.Enterprise.Business.Master.Masters ms = new GARMEVIO.Enterprise.Business.Master.Masters();
            ms.GetMaster(MasterId);
            // Takes the first master row, so the master id must exist.
            Guid descriptionId = ms.Data.Masters[0].descriptionId;

            GARMEVIO.Enterprise.Business.Description d = new GARMEVIO.Enterprise.Business.Description(descriptionId);
            description = d.GetDescription(descriptionId);

            if (item.DataTable.Rows.Count == 0)
            {
                // just getting numbers at this point.
                INumbers num = Ioc.Resolve<INumbers>();

                // Type "Q" draws a material number and every other type an item number; the
                // barcode always comes from its own sequence.
                itemNumber = itemType == "Q" ? num.GetNextNumber(GARMEVIO.Enterprise.Models.Common.E.NumberType.MaterialNumber).ToString() : num.GetNextNumber(GARMEVIO.Enterprise.Models.Common.E.NumberType.ItemNumber).ToString();
                barcode = num.GetNextNumber(GARMEVIO.Enterprise.Models.Common.E.NumberType.Barcode).ToString();
            }
            else
            {
                itemNumber = item.DataTable[0].ItemNumber;
                barcode = item.DataTable[0].BarCode;
                itemId = item.DataTable[0].ItemId;
            }

            return itemId;

        }


        /// <summary>
        /// Recomputes a row's derived cells after one of its ub cells changes, then refreshes the
        /// footer totals.
        /// </summary>
        private void browserArea_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (ignoreChangeEvents == false)
            {
                // Edits to bound columns such as cost do not pass this check, so only changes in
                // the ub columns trigger the recalculation.
                if (e.Cell.Column.Key.StartsWith("ub"))
                {
                    // The writes below raise this event again, and the flag makes those nested
                    // calls return at once.
                    ignoreChangeEvents = true;

                    SetExtendedCost(e.Cell.Row, NewReceivingTicket);

                    int quantityRemaining = GetQuantityRemaining(e.Cell.Row, NewReceivingTicket);
                    // Example: 10 ordered, 3 received, 2 cancelled and 5 new gives 0, so the row
                    // is marked closed on the next line.
                    e.Cell.Row.Cells[QuantityRemainingKeyName].Value = quantityRemaining;
                    // The row is closed exactly when nothing remains; a negative remainder, from
                    // receiving more than ordered, leaves it open.
                    e.Cell.Row.Cells[ClosedKeyName].Value = quantityRemaining == 0;
                    CalculateTotals();

                    ignoreChangeEvents = false;
                }
            }
        }

        private void browserArea_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
            // We don't want the user to be able to change every cell like the PO detail.
            string key = e.Cell.Column.Key;
            // Only the new quantity, the cost and the closed checkbox can be activated; every
            // other cell is refused.
            e.Cancel = key != NewReceivedKeyName && key != CostKeyName && key != ClosedKeyName;
        }

        /// <summary>
        /// Runs while the user is still editing a cell; a click on the closed checkbox fills or
        /// clears the new quantity for the row.
        /// </summary>
        private void browserArea_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (e.Cell.Column.Key == ClosedKeyName)
            {
                if (NewReceivingTicket)
                {
                    if (e.Cell.Text == TrueString)
                    {
                        // Example: 10 ordered, 4 received and 1 cancelled fills 5 in
                        // ubNewReceived, and that write raises AfterCellUpdate to recompute cost
                        // and remaining quantity.
                        int ordered = int.Parse(e.Cell.Row.Cells[QuantityOrderedKeyName].Value.ToString());
                        int received = int.Parse(e.Cell.Row.Cells[QuantityReceivedKeyName].Value.ToString());
                        int cancelled = int.Parse(e.Cell.Row.Cells[QuantityCancelledKeyName].Value.ToString());
                        e.Cell.Row.Cells[NewReceivedKeyName].Value = ordered - (received + cancelled);
                    }
                    else if (e.Cell.Text == FalseString)
                    {
                        // Clearing the checkbox resets the new quantity to zero, whatever the user
                        // had typed.
                        e.Cell.Row.Cells[NewReceivedKeyName].Value = 0;
                    }
                }
            }

            // Runs for every cell change in either mode, so the footer follows edits as they
            // happen.
            CalculateTotals();
        }


        /// <summary>
        /// Occurs after the grid formats rows.
        /// Recalculates fields in grid.
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">InitializeRowEventArgs</param>
        private void browserArea_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // The first initialization of each row is skipped; only re-initialized rows get their
            // cost and remaining quantity recomputed.
            if (!e.ReInitialize)
            {
                return;
            }

            // Each call uses the current mode, so the same row computes from different columns in
            // entry and history mode.
            SetExtendedCost(e.Row, NewReceivingTicket);
            SetQuantityRemaining(e.Row, NewReceivingTicket);

        }

        /// <summary>
        /// Fired when CreateNew calls AddNew, before the new row is in place.
        /// </summary>
        private void bsHeader_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
        {
            _isDirty = true;
        }

        /// <summary>
        /// Both this event and, through the constructor's handler, every change of position clear
        /// the flag, so the value set by AddingNew lasts only until the binding source settles on
        /// the new row.
        /// </summary>
        private void bsHeader_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            _isDirty = false;
        }

        private void btnViewPO_Click(object sender, EventArgs e)
        {
            // Opens the order through the injected work item; before any ticket is loaded the id
            // is Guid.Empty.
            myWorkItem.ShowPurchaseOrder(_currentPurchaseOrderId);
        }


        /// <summary>
        /// Counts every grid row, sums the extended cost column that belongs to the current mode,
        /// and adds the shipping and tax boxes.
        /// </summary>
        private void CalculateTotals()
        {
            int linecount = 0;
            decimal subTotal = 0;
            decimal shipping = 0;
            decimal tax = 0;

            foreach (UltraGridRow row in browserArea.Rows)
            {
                // Every displayed row is counted, including rows with nothing received.
                linecount++;
                if (NewReceivingTicket)
                {
                    // A null extended cost counts as 0. Example: rows at $25.00 and $12.50 give a
                    // subtotal of $37.50, and $5.00 shipping with $3.00 tax makes the total
                    // $45.50.
                    subTotal += decimal.Parse(row.Cells[ExtendedCostNewKeyName].Value == null ? "0" : row.Cells[ExtendedCostNewKeyName].Value.ToString());
                }
                else
                {
                    subTotal += decimal.Parse(row.Cells[ExtendedCostHistoryKeyName].Value == null ? "0" : row.Cells[ExtendedCostHistoryKeyName].Value.ToString());
                }

            }

            this.lblItemCount.Text = string.Format("Items: {0}", linecount.ToString());
            this.txtSubTotal.Text = string.Format("{0:C}", subTotal);

            // decimal.Parse throws on text that is not an amount, so the boxes must hold currency
            // text before any totals run; DisplayReceipt and ReceiveAgainstPO fill them before the
            // lines load, and txtShipping_Leave reformats them.
            shipping = decimal.Parse(txtShipping.Text, System.Globalization.NumberStyles.Currency);
            tax = decimal.Parse(txtTax.Text, System.Globalization.NumberStyles.Currency);
            this.txtTotal.Text = string.Format("{0:C}", subTotal + shipping + tax);

        }


        /// <summary>
        /// Builds the destination's address block from the selected entity: description, non-empty
        /// address lines, then a city, state and zip line.
        /// </summary>
        private void cboDestinationEntity_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboDestinationEntity.SelectedValue != null)
            {
                GARMEVIO.Enterprise.Business.TWEntities te = new GARMEVIO.Enterprise.Business.TWEntities();
                // When no entity is found the box keeps its previous text.
                GARMEVIO.Enterprise.Models.GenDataSets.Client.dsEntityView.TWEntitiesRow dr = te.Get(cboDestinationEntity.SelectedValue.Value);
                if (dr != null)
                {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    sb.AppendLine(dr.description);
                    if (!dr.IsaddressNull() && !string.IsNullOrEmpty(dr.address))
                    {
                        sb.AppendLine(dr.address);
                    }
                    if (!dr.Isaddress2Null() && !string.IsNullOrEmpty(dr.address2))
                    {
                        sb.AppendLine(dr.address2);
                    }

                    string city = dr.IscityNull() == false ? dr.city : null;
                    string state = dr.IsstateNull() == false ? dr.state : null;
                    string zip = dr.IszipNull() == false ? dr.zip : null;
                    if (!string.IsNullOrEmpty(city))
                    {
                        // Example: city Springfield, state IL and zip 62701 give the line
                        // Springfield, IL 62701; without a city the line starts with the state.
                        sb.Append(city + ", ");
                    }
                    sb.AppendLine(state + " " + zip);

                    txtDestinationAddress.Text = sb.ToString();
                }
            }
            else
            {
                // An empty selection clears the address.
                txtDestinationAddress.Text = String.Empty;
            }

        }

        /// <summary>
        /// The vendor counterpart of cboDestinationEntity_SelectedIndexChanged, headed by the
        /// vendor name; the vendor row is used without a null check.
        /// </summary>
        private void UpdateVendorAddress(Guid vendorId)
        {
            Vendors v = new Vendors();
            GARMEVIO.Enterprise.Models.GenDataSets.Client.dsVendor.VendorsRow dr = v.Get(vendorId);
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // The name line is always written; the address lines below are skipped when null or
            // empty.
            sb.AppendLine(dr.name);
            if (!dr.IsaddressNull() && !string.IsNullOrEmpty(dr.address))
            {
                sb.AppendLine(dr.address);
            }
            if (!dr.Isaddress2Null() && !string.IsNullOrEmpty(dr.address2))
            {
                sb.AppendLine(dr.address2);
            }

            string city = dr.IscityNull() == false ? dr.city : null;
            string state = dr.IsstateNull() == false ? dr.state : null;
            string zip = dr.IszipNull() == false ? dr.zip : null;
            if (!string.IsNullOrEmpty(city))
            {
                sb.Append(city + ", ");
            }
            // A null state or zip becomes an empty string in the concatenation, so the line can be
            // just a space and the zip.
            sb.AppendLine(state + " " + zip);

            txtVendorAddress.Text = sb.ToString();
        }


        /// <summary>
        /// Convert the grid into a ReceiptLines data table
        /// </summary>
        /// <param name="onlyReceived">
        /// true=convert only items marked received
        /// false=convert all lines
        /// </param>
        /// <returns></returns>
        private dsReceiptLines.ReceiptLinesDataTable ConvertGrid(bool onlyReceived)
        {

            // Each grid row becomes a row of a new lines table; rows not kept are simply dropped.
            dsReceiptLines.ReceiptLinesDataTable dt = new dsReceiptLines.ReceiptLinesDataTable();
            foreach (UltraGridRow row in browserArea.Rows)
            {
                dsReceiptLines.ReceiptLinesRow dr = dt.NewReceiptLinesRow();
                dr.ReceiptLineId = Guid.NewGuid();
                // Reads receiptHeaderId from the current header row, which CreateNew sets, so
                // every line of one save shares that id.
                dr.ReceiptHeaderId = new Guid(((DataRowView)bsHeader.Current)["receiptHeaderId"].ToString());
                // LineId here is the purchase order line, and Save uses the resulting
                // PurchaseOrderLineId to find the grid row again.
                dr.PurchaseOrderLineId = new Guid(((DataRowView)row.ListObject)[LineIdKeyName].ToString());
                dr.QuantityReceived = int.Parse(row.Cells[NewReceivedKeyName].Value.ToString());
                // An empty cost cell becomes a price of 0 instead of a parse error.
                dr.ActualPrice = decimal.Parse(row.Cells[CostKeyName].Value.ToString().Length > 0 ? row.Cells[CostKeyName].Value.ToString() : "0");
                SetAccessFields(dr);
                if (onlyReceived)
                {
                    if (dr.QuantityReceived > 0)
                    {
                        // Zero and negative quantities are both left out when only received lines
                        // are wanted.
                        dt.AddReceiptLinesRow(dr);
                    }
                }
                else
                {
                    dt.AddReceiptLinesRow(dr);
                }
            }

            return dt;
        }


        private void CreateNew(dsPOBrowserView.POBrowserViewRow drPurchaseOrder)
        {
            // Drops a pending new row from an earlier call before a new one is added.
            bsHeader.CancelEdit();
            // AddNew raises AddingNew and moves the binding to the new row, which the header
            // controls then show.
            DataRowView drv = (DataRowView)bsHeader.AddNew();
            _currentReceiptHeaderId = Guid.NewGuid();
            // The same id goes into the field and the row, so Save's header, lines and items all
            // share it.
            drv["receiptHeaderId"] = _currentReceiptHeaderId;
            drv["ReceivedOn"] = DateTime.Now;
            // .NET's bindings take up a value given to the current row; Mono's do not, so the date
            // box would keep the last ticket's date, which Save writes back.
            dtpReceivedDate.DataBindings["Value"].ReadValue();

            PurchaseOrder po = new PurchaseOrder();
            // Records this user as the order's receiver, which is what ReceiveAgainstPO checks
            // when someone else opens the order.
            po.SetPrimaryReceivingEntity(drPurchaseOrder.PurchaseOrderId, MyUser.EntityId);
             // Each new ticket takes the next ticket number from the shared number service.
             txtReceiptNum.Text = Ioc.Resolve<INumbers>().GetNextNumber(GARMEVIO.Enterprise.Models.Common.E.NumberType.ReceivingTicketNumber).ToString();

            // Those fields are initialized from the PO(drPurchaseOrder) as the user or admin may have changed the values.

            if (!drPurchaseOrder.IsRequisitionNull())
            {
                txtRequisition.Text = drPurchaseOrder.Requisition;
            }

            if (!drPurchaseOrder.IsDocumentNumberNull())
            {
                txtDocument.Text = drPurchaseOrder.DocumentNumber;
            }

            txtPONumber.Text = drPurchaseOrder.PONumber;
            // Binds the lines and runs the first totals, after tax and shipping have been set by
            // ReceiveAgainstPO.
            LoadPurchaseOrderLines(drPurchaseOrder.PurchaseOrderId);
            // Receive All is only shown for a new ticket; DisplayReceipt and Save hide it.
            receiveAllCheckbox.Visible = true;
        }


        /// <summary>
        /// The toolbar keys handled in tbManager_ToolClick and the Tags read by EnableToolBar come
        /// from this factory.
        /// </summary>
        private void Init()
        {
            // Initialize the toolbars
            this.tbManager.Toolbars.AddRange(new ToolBarFactory().GetReceiptDetail());
        }


        private void LoadPurchaseOrderLines(Guid PurchaseOrderId)
        {
            // Stored before the lines load so Save and the View PO button refer to this order.
            _currentPurchaseOrderId = PurchaseOrderId;

            PurchaseOrder po = new PurchaseOrder();
            po.Get(PurchaseOrderId);

            // Filter out the lines that are closed already.
            DataView dv = new DataView(po.LinesView, "QuantityOrdered > (QuantityReceived + QuantityCancelled)", string.Empty, DataViewRowState.CurrentRows);
            // Only lines with quantity left are shown. Example: 10 ordered, 7 received and 3
            // cancelled is excluded, while 10, 6 and 3 stays with 1 left. The DataView is what
            // Save casts the grid source to.
            browserArea.DataSource = dv;

            // Zeroing every row would otherwise recompute each row and the totals once per row;
            // one CalculateTotals follows instead.
            this.ignoreChangeEvents = true;
            InitializeNewReceived();
            this.ignoreChangeEvents = false;

            CalculateTotals();
        }

        /// <summary>
        /// The method to set the "All" checkbox, based on which, the items are to be set checked or unchecked.
        /// </summary>
        /// <param name="isChecked"></param>
        private void HandleClosedColumnForAllLines(bool isChecked)
        {
            // Like the other grid loops, this does nothing beyond Debug.Fail when the grid is
            // absent.
            if (browserArea == null)
            {
                System.Diagnostics.Debug.Fail("Browser area is null.");
            }
            else
            {
                foreach (UltraGridRow row in this.browserArea.Rows)
                {
                    // Each write is to a ub column, so it raises AfterCellUpdate and the row's
                    // cost, remaining quantity and totals follow.
                    row.Cells[ClosedKeyName].Value = isChecked;
                    // Checking fills in the value that GetQuantityRemaining gives at that moment;
                    // unchecking resets the quantity to zero.
                    row.Cells[NewReceivedKeyName].Value = isChecked ? GetQuantityRemaining(row, NewReceivingTicket) : 0;
                }
            }
        }


        private void tbManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            //-----------------------------------------------------------------------------------
            // This is the main tool bar manager
            //-----------------------------------------------------------------------------------
            switch (e.Tool.Key)
            {
                case "sec_02_20_04_SaveReceipt":
                    // With the designer's settings chkClose is hidden, disabled and unchecked, so
                    // the toolbar save passes true and closes the pane.
                    Save(!this.chkClose.Checked);
                    break;
                case "CheckAll":
                    HandleClosedColumnForAllLines(true);
                    break;
                case "UncheckAll":
                    HandleClosedColumnForAllLines(false);
                    break;
                case "Cancel":
                    // Closes without a dirty check, so unsaved quantities are dropped.
                    CloseMyPane(this);
                    break;
                case "Print":
                    Print();
                    break;
                case "Attachments":
                    ViewAttachments();
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// Shared Leave handler for the tax and shipping boxes: it normalizes the text to currency
        /// and recomputes the totals.
        /// </summary>
        private void txtShipping_Leave(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            decimal value = new decimal();
            // Parsed with the current culture's currency rules; text that does not parse leaves
            // the value at 0.
            decimal.TryParse(t.Text.Trim(), System.Globalization.NumberStyles.Currency, System.Globalization.CultureInfo.CurrentCulture, out value);
            // Example: 12.5 is rewritten as $12.50 under a US culture, the form CalculateTotals
            // parses.
            t.Text = value.ToString("C");
            CalculateTotals();
        }

        private void ViewAttachments()
        {
            // The viewer is opened for the current receipt id, which is Guid.Empty before any
            // ticket is loaded.
            GARMEVIO.Enterprise.Views.Attachments.ctrAttachments att = new GARMEVIO.Enterprise.Views.Attachments.ctrAttachments();
            att.Init(_currentReceiptHeaderId, false);

            // Modal, so the ticket waits until the attachment dialog closes.
            att.ShowDialog();
        }


        private void Print()
        {
            // Only DisplayReceipt binds a ReceiptHeaderDataTable; for a new ticket the source is
            // the dataset, so the cast yields null and nothing prints.
            dsReceiptHeader.ReceiptHeaderDataTable dt = bsHeader.DataSource as dsReceiptHeader.ReceiptHeaderDataTable;


            if (dt == null || dt.Rows.Count == 0)
            {
                return;
            }

            // using to get the report id right now.
            Guid myPOId = dt[0].PurchaseOrderId;
            // The report takes the receipt id as a parameter and the order id through Init.
            Guid headerId = dt[0].ReceiptHeaderId;

            System.Collections.Generic.Dictionary<string, Object> parms = new System.Collections.Generic.Dictionary<string, object>();
            parms.Add("ReceiptHeaderId", headerId);

            GARMEVIO.Enterprise.Views.Reporting.ctrBrowserReports rpt = new GARMEVIO.Enterprise.Views.Reporting.ctrBrowserReports(parms);
            var vm = this.ToString();
            // The injected work item is passed on to the report.
            rpt.Init(vm, new Guid[] { myPOId }, this.myWorkItem);
            rpt.Show();


        }


        /// <summary>
        /// Remaining quantity for one row. Entry mode: ordered minus received and cancelled, minus
        /// the new quantity; example 10, 4, 1 and 3 gives 2. History mode swaps in the order line's
        /// received total for this receipt's own quantity.
        /// </summary>
        private static int GetQuantityRemaining(UltraGridRow row, bool newReceivingTicket)
        {
            int quantityOrdered = int.Parse(row.Cells[QuantityOrderedKeyName].Value.ToString());
            int quantityReceived = int.Parse(row.Cells[QuantityReceivedKeyName].Value.ToString());
            int quantityCancelled = int.Parse(row.Cells[QuantityCancelledKeyName].Value.ToString());

            int quantityRemaining = quantityOrdered - (quantityReceived + quantityCancelled);
            if (newReceivingTicket)
            {
                quantityRemaining -= int.Parse(row.Cells[NewReceivedKeyName].Value.ToString());
            }
            else
            {
                // First get the quantity remaining by using the limited information that was retrieved from the database.
                string valuePurchaseOrderId = (string)row.Cells[PurchaseOrderIdKeyName].Value;
                // The id cells are cast to string, so they must hold text or null; an empty value
                // takes the Debug.Fail branch below.
                Guid? purchaseOrderId = !string.IsNullOrEmpty(valuePurchaseOrderId) ? new Guid(valuePurchaseOrderId) : default(Guid?);
                string valueLineId = (string)row.Cells[LineIdKeyName].Value;
                Guid? lineId = !string.IsNullOrEmpty(valueLineId) ? new Guid(valueLineId) : default(Guid?);

                if (purchaseOrderId.HasValue && lineId.HasValue)
                {
                    // Example: 10 ordered, 4 on this receipt, 0 cancelled starts at 6; if the
                    // order line has 9 received in all, 6 minus 5 leaves 1.
                    int purchaseOrderLineQuantityReceived = GetPurchaseOrderLineQuantityReceived(purchaseOrderId.Value, lineId.Value);
                    int receiptLineQuantityReceived = int.Parse(row.Cells[QuantityReceivedKeyName].Value.ToString());
                    quantityRemaining -= purchaseOrderLineQuantityReceived - receiptLineQuantityReceived;
                }
                else
                {
                    // Only debug builds stop here; otherwise the base remainder is returned
                    // unchanged.
                    System.Diagnostics.Debug.Fail("Purchase order id does not exist.");
                }
            }

            return quantityRemaining;
        }

        /// <summary>
        /// Maps a receipt line to its order line and returns that line's received total, or 0 when
        /// either lookup finds nothing. Each call loads the whole order, and history mode calls it
        /// once per row recalculation.
        /// </summary>
        private static int GetPurchaseOrderLineQuantityReceived(Guid purchaseOrderId, Guid receiptLineId)
        {
            PurchaseOrder po = new PurchaseOrder();
            po.Get(purchaseOrderId);

            // Get the purchase order linked with the received items.
            Guid? purchaseOrderLineId = ReceiptLines.GetPurchaseOrderLineId(receiptLineId);
            // A receipt line with no order line counts as nothing received.
            if (purchaseOrderLineId == null)
            {
                return 0;
            }

            foreach (dsPurchaseOrderLinesView.PurchaseOrderLinesViewRow purchaseOrderLine in po.LinesView)
            {
                if (purchaseOrderLine.LineId == purchaseOrderLineId)
                {
                    return purchaseOrderLine.QuantityReceived;
                }
            }

            return 0;
        }

        /// <summary>
        /// Extended cost is quantity times cost, written to the column of the current mode; if
        /// either value does not parse, the old value stays. Example: a cost of 2.50 and a quantity
        /// of 4 give 10.00.
        /// </summary>
        private static void SetExtendedCost(UltraGridRow row, bool newReceivingTicket)
        {
            decimal actualPrice;
            if (decimal.TryParse(row.Cells[CostKeyName].Value.ToString(), out actualPrice))
            {
                string quantity = newReceivingTicket ?
                    row.Cells[NewReceivedKeyName].Value.ToString() :
                    row.Cells[QuantityReceivedKeyName].Value.ToString();
                int quantityReceived;
                if (int.TryParse(quantity, out quantityReceived))
                {
                    if (newReceivingTicket)
                    {
                        row.Cells[ExtendedCostNewKeyName].Value = quantityReceived * actualPrice;
                    }
                    else
                    {
                        row.Cells[ExtendedCostHistoryKeyName].Value = quantityReceived * actualPrice;
                    }
                }
            }
        }

        /// <summary>
        /// Sets every row's new quantity to zero; callers decide whether ignoreChangeEvents
        /// suppresses the resulting recalculations.
        /// </summary>
        private void InitializeNewReceived()
        {
            if (browserArea == null)
            {
                System.Diagnostics.Debug.Fail("Browser area is null.");
            }
            else
            {
                foreach (UltraGridRow row in this.browserArea.Rows)
                {
                    row.Cells[NewReceivedKeyName].Value = 0;
                }
            }
        }

        private static void SetQuantityRemaining(UltraGridRow row, bool newReceivingTicket)
        {
            // Called from browserArea_InitializeRow for re-initialized rows.
            row.Cells[QuantityRemainingKeyName].Value = GetQuantityRemaining(row, newReceivingTicket);
        }

        /// <summary>
        /// CheckBox toggles its Checked state before raising Click, so the value read here is the
        /// state the user just chose.
        /// </summary>
        private void ReceiveAllCheckbox_Click(object sender, EventArgs e)
        {
            var checkbox = sender as CheckBox;
            if (checkbox == null) return;

            // Enable/Disable all the check boxes depending up this Checkbox value.
            HandleClosedColumnForAllLines(checkbox.Checked);
        }

        #endregion

    }
}
