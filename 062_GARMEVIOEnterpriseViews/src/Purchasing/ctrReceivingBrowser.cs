/*
 * A search screen for receipts: the user enters a receiving-ticket number, a received-date range,
 * a vendor and a receiving location, and can open an advanced panel that adds charge-to, PO,
 * requisition and document numbers and an expected-date range. The Search button binds the grid to
 * what DoSearch returns. DoSearch passes the criteria to a ReceivingBrowserFill and updates the
 * result count. Init must run before the first search, because it creates that fill object.
 * Double-clicking a row passes the receipt's id to the injected work item, which opens its detail.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using System.Diagnostics;
using GARMEVIO.Enterprise.Business.Purchasing;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Views.Share;
using Microsoft.Practices.CompositeUI;


namespace GARMEVIO.Enterprise.Views.Purchasing
{
	/// <summary>
	/// Browse and search screen for receipts.
	/// </summary>
	public class ctrReceivingBrowser : TWUserControl
	{
		/// <summary>
		/// Created in Init. DoSearch calls its Search and then reads MyData, so any search before
		/// Init has nothing to call.
		/// </summary>
		private ReceivingBrowserFill bolFill;
		/// <summary>
		/// Filled only through the MyWorkItem setter by CompositeUI injection, and read only when a
		/// row is double-clicked.
		/// </summary>
		private ReceivingBrowserWorkItem myWorkItem;
		private UltraToolbarsManager tbManager;
		private Panel ctrReceivingBrowser_Fill_Panel;

		private UltraToolbarsDockArea _ctrPOBrowser_Toolbars_Dock_Area_Left;
		private UltraToolbarsDockArea _ctrPOBrowser_Toolbars_Dock_Area_Right;
		private UltraToolbarsDockArea _ctrReceivingBrowser_Toolbars_Dock_Area_Left;
		private UltraToolbarsDockArea _ctrReceivingBrowser_Toolbars_Dock_Area_Right;
		private UltraToolbarsDockArea _ctrPOBrowser_Toolbars_Dock_Area_Top;
		private UltraToolbarsDockArea _ctrPOBrowser_Toolbars_Dock_Area_Bottom;
		private UltraToolbarsDockArea _ctrReceivingBrowser_Toolbars_Dock_Area_Top;
		private UltraToolbarsDockArea _ctrReceivingBrowser_Toolbars_Dock_Area_Bottom;
		private System.Windows.Forms.Panel pnlAdvancedCriteria;
		private GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox cboReceivedAt;
		private GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox cboVendor;
		private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtpEndExpected;
		private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtpBeginExpected;
		private TextBox txtDocumentNum;
		private TextBox txtRequisitionNum;
		private GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox cboChargeTo;
		private Button btnSearch;
		private Button btnClear;
		private Button btnShowAdvSearch;
		private UltraGrid browserArea;
		private TextBox txtReceiptNum;
		private TextBox txtPurchaseOrderNum;
		private ErrorProvider errorProvider1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.Misc.UltraGroupBox GrpGradientFill;
		private CollectionCountLabel cclSearchResults;
		private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtpEndReceived;
		private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtpBeginReceived;

		private System.ComponentModel.IContainer components = null;

		public ctrReceivingBrowser()
		{
			// This call is required by the Windows.Forms Designer.
			this.InitializeComponent();
			// Runs after InitializeComponent, so the tab order covers every control the designer
			// created.
			var tabOrderManager = new GARMEVIO.Enterprise.Views.Share.TabOrderManager(this);
			tabOrderManager.SetTabOrder(GARMEVIO.Enterprise.Views.Share.TabOrderManager.TabScheme.DownFirst);

			Load += new EventHandler(CtrReceivingBrowser_Load);
		}

		private void CtrReceivingBrowser_Load(object sender, EventArgs e)
		{
            // Newest receipts come first. The key must match the ReceivedOn column defined in the
            // designer band.
            browserArea.Sort(new Dictionary<string, SortIndicator>
			{
				{"ReceivedOn", SortIndicator.Descending},
			});
		}

        [Microsoft.Practices.CompositeUI.ServiceDependency]
		public ReceivingBrowserWorkItem MyWorkItem
		{
			set
			{
				this.myWorkItem = value;
			}
		}

		public void Init()
		{
			bolFill = new GARMEVIO.Enterprise.Business.Purchasing.ReceivingBrowserFill();
            // ClearCriteria repeats this default, so the search window starts 30 days back and has
            // no end date until the user sets one.
            dtpBeginReceived.Value = DateTime.Now.AddDays(-30);  // 30-days default. 			
		}

		private void browserArea_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			// Row selection is Extended, but only the first selected row is opened.
			if (browserArea.Selected.Rows.Count > 0)
			{
				// ReceiptHeaderId is a hidden grid column. Its value is turned into a Guid through
				// its string form, so a value that is not in Guid format throws here.
				this.myWorkItem.ShowReceiptDetail(new Guid(browserArea.Selected.Rows[0].Cells["ReceiptHeaderId"].Value.ToString()));
			}
		}

		private void btnClear_Click(object sender, EventArgs e)
		{
			ClearCriteria();
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			// Removes error icons left by a previous search before the grid is rebound.
			errorProvider1.Clear();
			browserArea.DataSource = DoSearch();
		}

		private void btnShowAdvSearch_Click(object sender, EventArgs e)
		{
			pnlAdvancedCriteria.Visible = !pnlAdvancedCriteria.Visible;
			btnShowAdvSearch.Text = pnlAdvancedCriteria.Visible ? "Fewer search options..." : "More search options...";
		}

		private void ClearCriteria()
		{
			txtReceiptNum.Text = String.Empty;
			cboVendor.SelectedValue = null;
			cboReceivedAt.SelectedValue = null;
			cboChargeTo.SelectedValue = null;
			txtPurchaseOrderNum.Text = String.Empty;
			txtRequisitionNum.Text = String.Empty;
			txtDocumentNum.Text = String.Empty;
			dtpBeginExpected.Value = null;
			dtpBeginReceived.Value = DateTime.Now.AddDays(-30);
			dtpEndExpected.Value = null;
			dtpEndReceived.Value = null;			

			if (browserArea != null)
			{
				// Binding an empty table of the type DoSearch returns empties the grid. The result
				// count label is not reset.
				browserArea.DataSource = new GARMEVIO.Enterprise.Models.DataSets.Views.dsReceivingBrowserView.ReceivingBrowserViewDataTable();
			}
			else
			{
				System.Diagnostics.Debug.Fail("Receiving browser area grid is null.");
			}
		}

		private GARMEVIO.Enterprise.Models.DataSets.Views.dsReceivingBrowserView.ReceivingBrowserViewDataTable DoSearch()
		{
			DateTime? beginReceived = null;
			DateTime? endReceived = null;
			DateTime? beginExpected = null;
			DateTime? endExpected = null;

			// The designer sets each date combo's Value to an empty string. Both null and an empty
			// string therefore mean no bound, and any other value is assumed to be a DateTime by
			// the cast.
			if (dtpBeginReceived.Value != null &&
				!string.IsNullOrEmpty(dtpBeginReceived.Value.ToString()))
			{
				beginReceived = (DateTime?)dtpBeginReceived.Value;
			}

			if (dtpEndReceived.Value != null &&
				!string.IsNullOrEmpty(dtpEndReceived.Value.ToString()))
			{
				endReceived = (DateTime?)dtpEndReceived.Value;
			}

			// While the advanced panel is hidden, its fields keep whatever they hold but are not
			// sent, so they do not filter.
			if (pnlAdvancedCriteria.Visible == true)
			{
				if (dtpBeginExpected.Value != null &&
					!string.IsNullOrEmpty(dtpBeginExpected.Value.ToString()))
				{
					beginExpected = (DateTime?)dtpBeginExpected.Value;
				}

				if (dtpEndExpected.Value != null &&
					!string.IsNullOrEmpty(dtpEndExpected.Value.ToString()))
				{
					endExpected = (DateTime?)dtpEndExpected.Value;
				}
			}

			bool showAdvancedPurchaseOrderCriteria = pnlAdvancedCriteria.Visible;

			// Each text box is trimmed, and a blank box becomes null. For example, "  " sends
			// null, while " 42 " sends "42".
			bolFill.Search(MyUser.OrgId,
							(txtReceiptNum.Text.Trim().Length > 0 ? txtReceiptNum.Text.Trim() : null),
							beginReceived,
							endReceived,
							true,
							cboVendor.SelectedValue,
							cboReceivedAt.SelectedValue,
							showAdvancedPurchaseOrderCriteria ? cboChargeTo.SelectedValue : null,
							((showAdvancedPurchaseOrderCriteria == true && txtPurchaseOrderNum.Text.Trim().Length > 0) ? txtPurchaseOrderNum.Text.Trim() : null),
							((showAdvancedPurchaseOrderCriteria == true && txtRequisitionNum.Text.Trim().Length > 0) ? txtRequisitionNum.Text.Trim() : null),
							((showAdvancedPurchaseOrderCriteria == true && txtDocumentNum.Text.Trim().Length > 0) ? txtDocumentNum.Text.Trim() : null),
							beginExpected,
							endExpected,
							true
							);
			// The label shows the number of rows in the fill's table after Search has repopulated
			// it.
			cclSearchResults.Count = bolFill.MyData.Rows.Count;
			return bolFill.MyData;
		}

		private void browserArea_BeforeCellActivate(object sender, CancelableCellEventArgs e)
		{
			// Selecting the row when a cell activates makes a click update Selected.Rows, which
			// the double-click handler reads.
			e.Cell.Row.Selected = true;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Designer Code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.Label label10, label4, label8, label9, label12, label13, label7, label5, label3, label2, label1;
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrReceivingBrowser));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton3 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton4 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ReceivingBrowserView", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReceiptHeaderId");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReceiptNumber");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReceivedOn");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReceivedByEntityId");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReceivedByEntityDesc");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vendorId");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vendorNumber");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vendorName", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOpen");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PurchaseOrderId");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PONumber");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocumentNumber");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReceivedAtLocationId");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReceivedAtLocationNumber");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReceivedAtLocationDesc");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpectedDeliveryDate");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Requisition");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("organizationId");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CostCenter");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ItemNumber");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("State", 0);
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			this.txtReceiptNum = new System.Windows.Forms.TextBox();
			this.btnShowAdvSearch = new System.Windows.Forms.Button();
			this.btnClear = new System.Windows.Forms.Button();
			this.btnSearch = new System.Windows.Forms.Button();
			this.pnlAdvancedCriteria = new System.Windows.Forms.Panel();
			this.dtpEndExpected = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
			this.txtPurchaseOrderNum = new System.Windows.Forms.TextBox();
			this.dtpBeginExpected = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
			this.txtDocumentNum = new System.Windows.Forms.TextBox();
			this.txtRequisitionNum = new System.Windows.Forms.TextBox();
			this.cboChargeTo = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
			this.cboReceivedAt = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
			this.cboVendor = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
			this.tbManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._ctrPOBrowser_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ctrPOBrowser_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ctrPOBrowser_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ctrPOBrowser_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ctrReceivingBrowser_Fill_Panel = new System.Windows.Forms.Panel();
			this.GrpGradientFill = new Infragistics.Win.Misc.UltraGroupBox();
			this.cclSearchResults = new GARMEVIO.Enterprise.Views.CollectionCountLabel();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.dtpEndReceived = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
			this.dtpBeginReceived = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
			this.browserArea = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this._ctrReceivingBrowser_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ctrReceivingBrowser_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ctrReceivingBrowser_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ctrReceivingBrowser_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			label10 = new System.Windows.Forms.Label();
			label4 = new System.Windows.Forms.Label();
			label8 = new System.Windows.Forms.Label();
			label9 = new System.Windows.Forms.Label();
			label12 = new System.Windows.Forms.Label();
			label13 = new System.Windows.Forms.Label();
			label7 = new System.Windows.Forms.Label();
			label5 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			this.pnlAdvancedCriteria.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpEndExpected)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpBeginExpected)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbManager)).BeginInit();
			this.ctrReceivingBrowser_Fill_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GrpGradientFill)).BeginInit();
			this.GrpGradientFill.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpEndReceived)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpBeginReceived)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.browserArea)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// label10
			// 
			label10.AutoSize = true;
			label10.Location = new System.Drawing.Point(22, 56);
			label10.Name = "label10";
			label10.Size = new System.Drawing.Size(76, 13);
			label10.TabIndex = 9;
			label10.Text = "Requisition No";
			// 
			// label4
			// 
			label4.AutoSize = true;
			label4.Location = new System.Drawing.Point(41, 5);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(57, 13);
			label4.TabIndex = 3;
			label4.Text = "Charge To";
			// 
			// label8
			// 
			label8.AutoSize = true;
			label8.Location = new System.Drawing.Point(25, 82);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(73, 13);
			label8.TabIndex = 7;
			label8.Text = "Document No";
			// 
			// label9
			// 
			label9.AutoSize = true;
			label9.Location = new System.Drawing.Point(209, 111);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(16, 13);
			label9.TabIndex = 8;
			label9.Text = "to";
			// 
			// label12
			// 
			label12.AutoSize = true;
			label12.Location = new System.Drawing.Point(21, 114);
			label12.Name = "label12";
			label12.Size = new System.Drawing.Size(78, 13);
			label12.TabIndex = 11;
			label12.Text = "Expected Date";
			// 
			// label13
			// 
			label13.AutoSize = true;
			label13.Location = new System.Drawing.Point(36, 30);
			label13.Name = "label13";
			label13.Size = new System.Drawing.Size(65, 13);
			label13.TabIndex = 12;
			label13.Text = "PO. Number";
			// 
			// label7
			// 
			label7.AutoSize = true;
			label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label7.Location = new System.Drawing.Point(68, 97);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(41, 13);
			label7.TabIndex = 6;
			label7.Text = "Vendor";
			// 
			// label5
			// 
			label5.AutoSize = true;
			label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label5.Location = new System.Drawing.Point(30, 71);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(79, 13);
			label5.TabIndex = 4;
			label5.Text = "Received Date";
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label3.Location = new System.Drawing.Point(218, 71);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(16, 13);
			label3.TabIndex = 2;
			label3.Text = "to";
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label2.Location = new System.Drawing.Point(43, 124);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(66, 13);
			label2.TabIndex = 1;
			label2.Text = "Received At";
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label1.Location = new System.Drawing.Point(21, 44);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(88, 13);
			label1.TabIndex = 0;
			label1.Text = "Receiving Ticket";
			// 
			// txtReceiptNum
			// 
			this.txtReceiptNum.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.txtReceiptNum.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.HistoryList;
			this.txtReceiptNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtReceiptNum.Location = new System.Drawing.Point(115, 40);
			this.txtReceiptNum.Name = "txtReceiptNum";
			this.txtReceiptNum.Size = new System.Drawing.Size(100, 20);
			this.txtReceiptNum.TabIndex = 25;
			// 
			// btnShowAdvSearch
			// 
			this.btnShowAdvSearch.AutoSize = true;
			this.btnShowAdvSearch.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnShowAdvSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnShowAdvSearch.Location = new System.Drawing.Point(115, 154);
			this.btnShowAdvSearch.Name = "btnShowAdvSearch";
			this.btnShowAdvSearch.Size = new System.Drawing.Size(138, 25);
			this.btnShowAdvSearch.TabIndex = 24;
			this.btnShowAdvSearch.Text = "More search options...";
			this.btnShowAdvSearch.UseVisualStyleBackColor = true;
			this.btnShowAdvSearch.Click += new System.EventHandler(this.btnShowAdvSearch_Click);
			// 
			// btnClear
			// 
			this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnClear.Location = new System.Drawing.Point(694, 66);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(75, 23);
			this.btnClear.TabIndex = 23;
			this.btnClear.Text = "Clear";
			this.btnClear.UseVisualStyleBackColor = true;
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// btnSearch
			// 
			this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSearch.Location = new System.Drawing.Point(694, 40);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(75, 23);
			this.btnSearch.TabIndex = 22;
			this.btnSearch.Tag = "sec_02_20_00";
			this.btnSearch.Text = "Search";
			this.btnSearch.UseVisualStyleBackColor = true;
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// pnlAdvancedCriteria
			// 
			this.pnlAdvancedCriteria.Controls.Add(this.dtpEndExpected);
			this.pnlAdvancedCriteria.Controls.Add(this.txtPurchaseOrderNum);
			this.pnlAdvancedCriteria.Controls.Add(this.dtpBeginExpected);
			this.pnlAdvancedCriteria.Controls.Add(this.txtDocumentNum);
			this.pnlAdvancedCriteria.Controls.Add(this.txtRequisitionNum);
			this.pnlAdvancedCriteria.Controls.Add(this.cboChargeTo);
			this.pnlAdvancedCriteria.Controls.Add(label10);
			this.pnlAdvancedCriteria.Controls.Add(label4);
			this.pnlAdvancedCriteria.Controls.Add(label8);
			this.pnlAdvancedCriteria.Controls.Add(label9);
			this.pnlAdvancedCriteria.Controls.Add(label12);
			this.pnlAdvancedCriteria.Controls.Add(label13);
			this.pnlAdvancedCriteria.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pnlAdvancedCriteria.Location = new System.Drawing.Point(343, 40);
			this.pnlAdvancedCriteria.Name = "pnlAdvancedCriteria";
			this.pnlAdvancedCriteria.Size = new System.Drawing.Size(335, 138);
			this.pnlAdvancedCriteria.TabIndex = 21;
			this.pnlAdvancedCriteria.Visible = false;
			// 
			// dtpEndExpected
			// 
			this.dtpEndExpected.DateButtons.Add(dateButton1);
			this.dtpEndExpected.Location = new System.Drawing.Point(225, 106);
			this.dtpEndExpected.Name = "dtpEndExpected";
			this.dtpEndExpected.NonAutoSizeHeight = 21;
			this.dtpEndExpected.NullDateLabel = "";
			this.dtpEndExpected.Size = new System.Drawing.Size(101, 21);
			this.dtpEndExpected.TabIndex = 27;
			this.dtpEndExpected.Value = "";
			// 
			// txtPurchaseOrderNum
			// 
			this.txtPurchaseOrderNum.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.txtPurchaseOrderNum.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.HistoryList;
			this.txtPurchaseOrderNum.Location = new System.Drawing.Point(104, 27);
			this.txtPurchaseOrderNum.Name = "txtPurchaseOrderNum";
			this.txtPurchaseOrderNum.Size = new System.Drawing.Size(222, 20);
			this.txtPurchaseOrderNum.TabIndex = 22;
			// 
			// dtpBeginExpected
			// 
			this.dtpBeginExpected.DateButtons.Add(dateButton2);
			this.dtpBeginExpected.Location = new System.Drawing.Point(104, 106);
			this.dtpBeginExpected.Name = "dtpBeginExpected";
			this.dtpBeginExpected.NonAutoSizeHeight = 21;
			this.dtpBeginExpected.NullDateLabel = "";
			this.dtpBeginExpected.Size = new System.Drawing.Size(105, 21);
			this.dtpBeginExpected.TabIndex = 26;
			this.dtpBeginExpected.Value = "";
			// 
			// txtDocumentNum
			// 
			this.txtDocumentNum.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.txtDocumentNum.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.HistoryList;
			this.txtDocumentNum.Location = new System.Drawing.Point(104, 79);
			this.txtDocumentNum.Name = "txtDocumentNum";
			this.txtDocumentNum.Size = new System.Drawing.Size(222, 20);
			this.txtDocumentNum.TabIndex = 20;
			// 
			// txtRequisitionNum
			// 
			this.txtRequisitionNum.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.txtRequisitionNum.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.HistoryList;
			this.txtRequisitionNum.Location = new System.Drawing.Point(104, 53);
			this.txtRequisitionNum.Name = "txtRequisitionNum";
			this.txtRequisitionNum.Size = new System.Drawing.Size(222, 20);
			this.txtRequisitionNum.TabIndex = 19;
			// 
			// cboChargeTo
			// 
			this.cboChargeTo.AddBlankOption = true;
			this.cboChargeTo.AddNewOption = false;
			this.cboChargeTo.FormattingEnabled = true;
			this.cboChargeTo.IsTWEntitiesSearch = false;
			this.cboChargeTo.Items.AddRange(new object[] {
            resources.GetObject("cboChargeTo.Items"),
            resources.GetObject("cboChargeTo.Items1")});
			this.cboChargeTo.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.CostCenters;
			this.cboChargeTo.Location = new System.Drawing.Point(104, 0);
			this.cboChargeTo.Name = "cboChargeTo";
			this.cboChargeTo.SelectedValue = null;
			this.cboChargeTo.Size = new System.Drawing.Size(222, 21);
			this.cboChargeTo.TabIndex = 17;
			// 
			// cboReceivedAt
			// 
			this.cboReceivedAt.AddBlankOption = true;
			this.cboReceivedAt.AddNewOption = false;
			this.cboReceivedAt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboReceivedAt.FormattingEnabled = true;
			this.cboReceivedAt.IsTWEntitiesSearch = false;
			this.cboReceivedAt.Items.AddRange(new object[] {
            resources.GetObject("cboReceivedAt.Items"),
            resources.GetObject("cboReceivedAt.Items1")});
			this.cboReceivedAt.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.StockLocations;
			this.cboReceivedAt.Location = new System.Drawing.Point(115, 119);
			this.cboReceivedAt.Name = "cboReceivedAt";
			this.cboReceivedAt.SelectedValue = null;
			this.cboReceivedAt.Size = new System.Drawing.Size(222, 21);
			this.cboReceivedAt.TabIndex = 19;
			// 
			// cboVendor
			// 
			this.cboVendor.AddBlankOption = true;
			this.cboVendor.AddNewOption = false;
			this.cboVendor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboVendor.FormattingEnabled = true;
			this.cboVendor.IsTWEntitiesSearch = false;
			this.cboVendor.Items.AddRange(new object[] {
            resources.GetObject("cboVendor.Items"),
            resources.GetObject("cboVendor.Items1")});
			this.cboVendor.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Vendors;
			this.cboVendor.Location = new System.Drawing.Point(115, 92);
			this.cboVendor.Name = "cboVendor";
			this.cboVendor.SelectedValue = null;
			this.cboVendor.Size = new System.Drawing.Size(222, 21);
			this.cboVendor.TabIndex = 18;
			// 
			// tbManager
			// 
			appearance2.BackColor = System.Drawing.SystemColors.Window;
			appearance2.BackColor2 = System.Drawing.SystemColors.Window;
			this.tbManager.Appearance = appearance2;
			this.tbManager.DesignerFlags = 1;
			this.tbManager.DockWithinContainer = this;
			this.tbManager.ShowFullMenusDelay = 500;
			this.tbManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			this.tbManager.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
			this.tbManager.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
			this.tbManager.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			// 
			// _ctrPOBrowser_Toolbars_Dock_Area_Top
			// 
			this._ctrPOBrowser_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ctrPOBrowser_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Window;
			this._ctrPOBrowser_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._ctrPOBrowser_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ctrPOBrowser_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._ctrPOBrowser_Toolbars_Dock_Area_Top.Name = "_ctrPOBrowser_Toolbars_Dock_Area_Top";
			this._ctrPOBrowser_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(813, 0);
			this._ctrPOBrowser_Toolbars_Dock_Area_Top.ToolbarsManager = this.tbManager;
			// 
			// _ctrPOBrowser_Toolbars_Dock_Area_Bottom
			// 
			this._ctrPOBrowser_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ctrPOBrowser_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Window;
			this._ctrPOBrowser_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._ctrPOBrowser_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ctrPOBrowser_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 620);
			this._ctrPOBrowser_Toolbars_Dock_Area_Bottom.Name = "_ctrPOBrowser_Toolbars_Dock_Area_Bottom";
			this._ctrPOBrowser_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(813, 0);
			this._ctrPOBrowser_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.tbManager;
			// 
			// _ctrPOBrowser_Toolbars_Dock_Area_Left
			// 
			this._ctrPOBrowser_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ctrPOBrowser_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Window;
			this._ctrPOBrowser_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._ctrPOBrowser_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ctrPOBrowser_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
			this._ctrPOBrowser_Toolbars_Dock_Area_Left.Name = "_ctrPOBrowser_Toolbars_Dock_Area_Left";
			this._ctrPOBrowser_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 620);
			this._ctrPOBrowser_Toolbars_Dock_Area_Left.ToolbarsManager = this.tbManager;
			// 
			// _ctrPOBrowser_Toolbars_Dock_Area_Right
			// 
			this._ctrPOBrowser_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ctrPOBrowser_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Window;
			this._ctrPOBrowser_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._ctrPOBrowser_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ctrPOBrowser_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(813, 0);
			this._ctrPOBrowser_Toolbars_Dock_Area_Right.Name = "_ctrPOBrowser_Toolbars_Dock_Area_Right";
			this._ctrPOBrowser_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 620);
			this._ctrPOBrowser_Toolbars_Dock_Area_Right.ToolbarsManager = this.tbManager;
			// 
			// ctrReceivingBrowser_Fill_Panel
			// 
			this.ctrReceivingBrowser_Fill_Panel.Controls.Add(this.GrpGradientFill);
			this.ctrReceivingBrowser_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.ctrReceivingBrowser_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctrReceivingBrowser_Fill_Panel.Location = new System.Drawing.Point(0, 0);
			this.ctrReceivingBrowser_Fill_Panel.Name = "ctrReceivingBrowser_Fill_Panel";
			this.ctrReceivingBrowser_Fill_Panel.Size = new System.Drawing.Size(813, 620);
			this.ctrReceivingBrowser_Fill_Panel.TabIndex = 8;
			// 
			// GrpGradientFill
			// 
			appearance27.BackColor = System.Drawing.Color.White;
			appearance27.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(226)))), ((int)(((byte)(207)))));
			appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.GrpGradientFill.Appearance = appearance27;
			this.GrpGradientFill.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
			this.GrpGradientFill.Controls.Add(this.cclSearchResults);
			this.GrpGradientFill.Controls.Add(this.ultraGroupBox1);
			this.GrpGradientFill.Controls.Add(this.browserArea);
			this.GrpGradientFill.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GrpGradientFill.Location = new System.Drawing.Point(0, 0);
			this.GrpGradientFill.Name = "GrpGradientFill";
			this.GrpGradientFill.Size = new System.Drawing.Size(813, 620);
			this.GrpGradientFill.TabIndex = 28;
			// 
			// cclSearchResults
			// 
			this.cclSearchResults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cclSearchResults.BackColor = System.Drawing.Color.Transparent;
			this.cclSearchResults.Caption = "Receiving Tickets: ";
			this.cclSearchResults.Count = 0;
			this.cclSearchResults.Location = new System.Drawing.Point(608, 595);
			this.cclSearchResults.Name = "cclSearchResults";
			this.cclSearchResults.Size = new System.Drawing.Size(189, 13);
			this.cclSearchResults.TabIndex = 28;
			// 
			// ultraGroupBox1
			// 
			appearance28.BackColor = System.Drawing.Color.Transparent;
			this.ultraGroupBox1.Appearance = appearance28;
			this.ultraGroupBox1.Controls.Add(this.dtpEndReceived);
			this.ultraGroupBox1.Controls.Add(this.dtpBeginReceived);
			this.ultraGroupBox1.Controls.Add(this.pnlAdvancedCriteria);
			this.ultraGroupBox1.Controls.Add(this.cboVendor);
			this.ultraGroupBox1.Controls.Add(this.btnClear);
			this.ultraGroupBox1.Controls.Add(label7);
			this.ultraGroupBox1.Controls.Add(this.btnSearch);
			this.ultraGroupBox1.Controls.Add(this.txtReceiptNum);
			this.ultraGroupBox1.Controls.Add(this.btnShowAdvSearch);
			this.ultraGroupBox1.Controls.Add(label5);
			this.ultraGroupBox1.Controls.Add(label1);
			this.ultraGroupBox1.Controls.Add(label3);
			this.ultraGroupBox1.Controls.Add(this.cboReceivedAt);
			this.ultraGroupBox1.Controls.Add(label2);
			this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(167)))), ((int)(((byte)(233)))));
			appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(130)))));
			appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance12.ForeColor = System.Drawing.Color.White;
			this.ultraGroupBox1.HeaderAppearance = appearance12;
			this.ultraGroupBox1.Location = new System.Drawing.Point(10, 10);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(787, 207);
			this.ultraGroupBox1.TabIndex = 27;
			this.ultraGroupBox1.Text = "Browse Receiving Tickets";
			// 
			// dtpEndReceived
			// 
			appearance14.FontData.BoldAsString = "False";
			this.dtpEndReceived.Appearance = appearance14;
			this.dtpEndReceived.DateButtons.Add(dateButton3);
			this.dtpEndReceived.Location = new System.Drawing.Point(235, 67);
			this.dtpEndReceived.Name = "dtpEndReceived";
			this.dtpEndReceived.NonAutoSizeHeight = 21;
			this.dtpEndReceived.NullDateLabel = "";
			this.dtpEndReceived.Size = new System.Drawing.Size(102, 21);
			this.dtpEndReceived.TabIndex = 27;
			this.dtpEndReceived.Value = "";
			// 
			// dtpBeginReceived
			// 
			appearance23.FontData.BoldAsString = "False";
			this.dtpBeginReceived.Appearance = appearance23;
			this.dtpBeginReceived.DateButtons.Add(dateButton4);
			this.dtpBeginReceived.Location = new System.Drawing.Point(115, 66);
			this.dtpBeginReceived.Name = "dtpBeginReceived";
			this.dtpBeginReceived.NonAutoSizeHeight = 21;
			this.dtpBeginReceived.NullDateLabel = "";
			this.dtpBeginReceived.Size = new System.Drawing.Size(100, 21);
			this.dtpBeginReceived.TabIndex = 26;
			this.dtpBeginReceived.Value = "";
			// 
			// browserArea
			// 
			this.browserArea.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			appearance26.BackColor = System.Drawing.SystemColors.Window;
			appearance26.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(130)))));
			this.browserArea.DisplayLayout.Appearance = appearance26;
			this.browserArea.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
			ultraGridColumn1.Header.VisiblePosition = 8;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.Header.Caption = "Rec. No.";
			ultraGridColumn2.Header.VisiblePosition = 0;
			ultraGridColumn2.RowLayoutColumnInfo.MinimumCellSize = new System.Drawing.Size(0, 23);
			ultraGridColumn2.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn2.Width = 75;
			ultraGridColumn3.Header.Caption = "Received";
			ultraGridColumn3.Header.VisiblePosition = 1;
			ultraGridColumn3.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn3.Width = 80;
			ultraGridColumn4.Header.VisiblePosition = 9;
			ultraGridColumn4.Hidden = true;
			ultraGridColumn5.Header.Caption = "Received By";
			ultraGridColumn5.Header.VisiblePosition = 3;
			ultraGridColumn5.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn6.Header.VisiblePosition = 10;
			ultraGridColumn6.Hidden = true;
			ultraGridColumn7.Header.VisiblePosition = 11;
			ultraGridColumn7.Hidden = true;
			ultraGridColumn8.Header.Caption = "Vendor";
			ultraGridColumn8.Header.VisiblePosition = 4;
			ultraGridColumn8.RowLayoutColumnInfo.OriginX = 8;
			ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn9.Header.VisiblePosition = 20;
			ultraGridColumn9.Hidden = true;
			ultraGridColumn10.Header.VisiblePosition = 12;
			ultraGridColumn10.Hidden = true;
			ultraGridColumn11.Header.Caption = "PO No.";
			ultraGridColumn11.Header.VisiblePosition = 6;
			ultraGridColumn11.RowLayoutColumnInfo.OriginX = 12;
			ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn11.Width = 75;
			ultraGridColumn12.Header.Caption = "Document";
			ultraGridColumn12.Header.VisiblePosition = 7;
			ultraGridColumn12.RowLayoutColumnInfo.OriginX = 20;
			ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn13.Header.VisiblePosition = 13;
			ultraGridColumn13.Hidden = true;
			ultraGridColumn14.Header.VisiblePosition = 14;
			ultraGridColumn14.Hidden = true;
			ultraGridColumn15.Header.Caption = "Received At";
			ultraGridColumn15.Header.VisiblePosition = 2;
			ultraGridColumn15.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn15.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn15.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn15.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn15.Width = 120;
			ultraGridColumn16.Header.Caption = "Expected Date";
			ultraGridColumn16.Header.VisiblePosition = 15;
			ultraGridColumn16.RowLayoutColumnInfo.OriginX = 16;
			ultraGridColumn16.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn16.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn16.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn16.Width = 85;
			ultraGridColumn17.Header.VisiblePosition = 16;
			ultraGridColumn17.RowLayoutColumnInfo.OriginX = 18;
			ultraGridColumn17.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn17.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn17.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn18.Header.VisiblePosition = 17;
			ultraGridColumn18.Hidden = true;
			ultraGridColumn19.Header.Caption = "Charge To";
			ultraGridColumn19.Header.VisiblePosition = 18;
			ultraGridColumn19.RowLayoutColumnInfo.OriginX = 14;
			ultraGridColumn19.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn19.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn19.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn19.Width = 120;
			ultraGridColumn20.Header.VisiblePosition = 19;
			ultraGridColumn20.Hidden = true;
			ultraGridColumn21.Header.VisiblePosition = 5;
			ultraGridColumn21.RowLayoutColumnInfo.OriginX = 10;
			ultraGridColumn21.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn21.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn21.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn21.Width = 55;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21});
			ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
			this.browserArea.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.browserArea.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.browserArea.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.BorderColor = System.Drawing.SystemColors.Window;
			this.browserArea.DisplayLayout.GroupByBox.Appearance = appearance1;
			appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
			this.browserArea.DisplayLayout.GroupByBox.BandLabelAppearance = appearance10;
			this.browserArea.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance11.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance11.BackColor2 = System.Drawing.SystemColors.Control;
			appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
			this.browserArea.DisplayLayout.GroupByBox.PromptAppearance = appearance11;
			this.browserArea.DisplayLayout.MaxColScrollRegions = 1;
			this.browserArea.DisplayLayout.MaxRowScrollRegions = 1;
			this.browserArea.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
			this.browserArea.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
			appearance4.BackColor = System.Drawing.SystemColors.Window;
			appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.browserArea.DisplayLayout.Override.ActiveCellAppearance = appearance4;
			appearance8.TextVAlignAsString = "Bottom";
			this.browserArea.DisplayLayout.Override.ActiveRowAppearance = appearance8;
			this.browserArea.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
			this.browserArea.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.browserArea.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance9.BackColor = System.Drawing.SystemColors.Window;
			this.browserArea.DisplayLayout.Override.CardAreaAppearance = appearance9;
			appearance5.BorderColor = System.Drawing.Color.Silver;
			appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.browserArea.DisplayLayout.Override.CellAppearance = appearance5;
			this.browserArea.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.browserArea.DisplayLayout.Override.CellPadding = 0;
			appearance25.BackColor = System.Drawing.SystemColors.Control;
			appearance25.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance25.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance25.BorderColor = System.Drawing.SystemColors.Window;
			this.browserArea.DisplayLayout.Override.GroupByRowAppearance = appearance25;
			appearance24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(167)))), ((int)(((byte)(233)))));
			appearance24.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(130)))));
			appearance24.ForeColor = System.Drawing.Color.White;
			appearance24.TextHAlignAsString = "Left";
			this.browserArea.DisplayLayout.Override.HeaderAppearance = appearance24;
			this.browserArea.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance29.BackColor = System.Drawing.Color.White;
			appearance29.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.browserArea.DisplayLayout.Override.RowAlternateAppearance = appearance29;
			appearance30.BorderColor = System.Drawing.Color.Silver;
			appearance30.TextVAlignAsString = "Bottom";
			this.browserArea.DisplayLayout.Override.RowAppearance = appearance30;
			this.browserArea.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.None;
			this.browserArea.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.browserArea.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
			appearance31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
			appearance31.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance31.TextVAlignAsString = "Bottom";
			this.browserArea.DisplayLayout.Override.SelectedRowAppearance = appearance31;
			this.browserArea.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.browserArea.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
			this.browserArea.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.browserArea.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.browserArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.browserArea.Location = new System.Drawing.Point(10, 234);
			this.browserArea.Name = "browserArea";
			this.browserArea.Size = new System.Drawing.Size(787, 355);
			this.browserArea.TabIndex = 3;
			this.browserArea.Text = "ultraGrid1";
			this.browserArea.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.browserArea_BeforeCellActivate);
			this.browserArea.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.browserArea_DoubleClickRow);
			// 
			// _ctrReceivingBrowser_Toolbars_Dock_Area_Left
			// 
			this._ctrReceivingBrowser_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ctrReceivingBrowser_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Window;
			this._ctrReceivingBrowser_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._ctrReceivingBrowser_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ctrReceivingBrowser_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
			this._ctrReceivingBrowser_Toolbars_Dock_Area_Left.Name = "_ctrReceivingBrowser_Toolbars_Dock_Area_Left";
			this._ctrReceivingBrowser_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 620);
			this._ctrReceivingBrowser_Toolbars_Dock_Area_Left.ToolbarsManager = this.tbManager;
			// 
			// _ctrReceivingBrowser_Toolbars_Dock_Area_Right
			// 
			this._ctrReceivingBrowser_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ctrReceivingBrowser_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Window;
			this._ctrReceivingBrowser_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._ctrReceivingBrowser_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ctrReceivingBrowser_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(813, 0);
			this._ctrReceivingBrowser_Toolbars_Dock_Area_Right.Name = "_ctrReceivingBrowser_Toolbars_Dock_Area_Right";
			this._ctrReceivingBrowser_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 620);
			this._ctrReceivingBrowser_Toolbars_Dock_Area_Right.ToolbarsManager = this.tbManager;
			// 
			// _ctrReceivingBrowser_Toolbars_Dock_Area_Top
			// 
			this._ctrReceivingBrowser_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ctrReceivingBrowser_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Window;
			this._ctrReceivingBrowser_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._ctrReceivingBrowser_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ctrReceivingBrowser_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._ctrReceivingBrowser_Toolbars_Dock_Area_Top.Name = "_ctrReceivingBrowser_Toolbars_Dock_Area_Top";
			this._ctrReceivingBrowser_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(813, 0);
			this._ctrReceivingBrowser_Toolbars_Dock_Area_Top.ToolbarsManager = this.tbManager;
			// 
			// _ctrReceivingBrowser_Toolbars_Dock_Area_Bottom
			// 
			this._ctrReceivingBrowser_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ctrReceivingBrowser_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Window;
			this._ctrReceivingBrowser_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._ctrReceivingBrowser_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ctrReceivingBrowser_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 620);
			this._ctrReceivingBrowser_Toolbars_Dock_Area_Bottom.Name = "_ctrReceivingBrowser_Toolbars_Dock_Area_Bottom";
			this._ctrReceivingBrowser_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(813, 0);
			this._ctrReceivingBrowser_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.tbManager;
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// ctrReceivingBrowser
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ctrReceivingBrowser_Fill_Panel);
			this.Controls.Add(this._ctrPOBrowser_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._ctrPOBrowser_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._ctrReceivingBrowser_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._ctrReceivingBrowser_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._ctrPOBrowser_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._ctrPOBrowser_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._ctrReceivingBrowser_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._ctrReceivingBrowser_Toolbars_Dock_Area_Bottom);
			this.Name = "ctrReceivingBrowser";
			this.Size = new System.Drawing.Size(813, 620);
			this.pnlAdvancedCriteria.ResumeLayout(false);
			this.pnlAdvancedCriteria.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpEndExpected)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpBeginExpected)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbManager)).EndInit();
			this.ctrReceivingBrowser_Fill_Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GrpGradientFill)).EndInit();
			this.GrpGradientFill.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ultraGroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpEndReceived)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpBeginReceived)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.browserArea)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
