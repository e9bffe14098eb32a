/*
 * Shows the rows of a Reinstatement in a grid, lets the user choose an employee for each row's
 * reinstateToId cell, checks that every row has one, and then processes the reinstatement and
 * closes the parent form. Setup must be called before OK is clicked, because it supplies both the
 * grid data and the object that Reinstate processes. As each row is bound, its cell gets its own
 * cached search provider, seeded with the row's current value. A choice in the header combo is
 * pushed into every row's cell editor. OK runs the Validator, which reports through the error
 * provider.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Business.LostAndFound;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using GARMEVIO.Library.Logging;
using GARMEVIO.Numbering.Contracts;
using GARMEVIO.Pick.Contracts;
using GARMEVIO.Users.Contracts;
using CompositeUI = Microsoft.Practices.CompositeUI;
using DialogResult = System.Windows.Forms.DialogResult;

namespace GARMEVIO.Enterprise.Views.Retirement
{
	[CompositeUI.SmartParts.SmartPart]
	public class ctrReinstateTools : TWUserControl
	{
		/// <summary>
		/// Set only by Setup; Reinstate dereferences it, so it is null until Setup runs.
		/// </summary>
		private Reinstatement _reinstatement;
		private readonly Validator _validator;
		private PictureBox pbxWarning;
		private ListSearchUltraGrid ultraGrid1;
		private Panel ctrReinstateTools_Fill_Panel;
		private Button btnCancel;
		private Button btnOk;
		private Label label1;
		private Label lblReinstateToEntityHeader;
		private ListSearchComboBox cbxReinstateToEntity;
		private ErrorProvider errorProvider1;
		private ToolTip reinstateToTip = new ToolTip();
		private IContainer components = null;

		public ctrReinstateTools()
		{
			// The later steps use grid, combo and error provider instances that exist only after
			// this call.
			InitializeComponent();
			RecolorControls();

			_validator = new Validator(errorProvider1);

			reinstateToTip.SetToolTip(cbxReinstateToEntity, GetReinstateToTooltip());

			// Attached before rows exist, so every row bound later passes through
			// BindListSearchGridCells.
			ultraGrid1.InitializeRow += BindListSearchGridCells;

			ultraGrid1.ShowDropDownArrowsOnHover();

			(new TabOrderManager(this)).SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);

			BindMe();
		}

		#region Binding
		
		private void BindListSearchGridCells(object sender, InitializeRowEventArgs e)
		{
			// A row being re-initialized keeps the provider and cache it got on its first binding.
			if (e.ReInitialize) { return; }

			// Each row gets a separate provider, so caching one row's pair does not affect another
			// row.
			CacheByIdListSearchProvider lsp = GetReinstateToListSearchProvider(e.Row);
			ultraGrid1.BindListSearch(e.Row, "reinstateToId", ListType.Employees, true, lsp);
		}

		private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			// The entity list is filled on every layout pass, but the value list below is built
			// only once.
			IListItem itemList = ListItemFactory.GetListItem(ListType.Entities);
			itemList.Fill(null, true, ListOptions.Active | ListOptions.NonDeleted, true);
			// The Exists check stops a repeated InitializeLayout from adding a duplicate list
			// under the same name.
			if (!e.Layout.ValueLists.Exists("MyEntityList"))
			{
				var uvlMyEntityList = e.Layout.ValueLists.Add("MyEntityList");

				for (int rowIndex = 0; rowIndex < itemList.DataTable.Rows.Count; rowIndex++)
				{
					uvlMyEntityList.ValueListItems.Add(
						itemList.DataTable.Rows[rowIndex][itemList.ValueMember],
						itemList.DataTable.Rows[rowIndex][itemList.DisplayMember].ToString());
				}
			}
			// The Retired At column stores entity ids and displays the matching entity text
			// through this list.
			e.Layout.Bands[0].Columns["assignedTo"].ValueList =
				e.Layout.ValueLists["MyEntityList"];

			IListItem statusCodeList = ListItemFactory.GetListItem(ListType.StatusCodes);
			statusCodeList.Fill(null, true, ListOptions.Active | ListOptions.NonDeleted, true);
			if (!e.Layout.ValueLists.Exists("MyStatusCodeList"))
			{
				var uvlMyStatusCodeList = e.Layout.ValueLists.Add("MyStatusCodeList");
				foreach (dsStatusCodes.StatusCodesRow item in (dsStatusCodes.StatusCodesDataTable)statusCodeList.DataTable)
				{
					uvlMyStatusCodeList.ValueListItems.Add(item.statusCodeId, item.description);
				}
			}
			e.Layout.Bands[0].Columns["statusId"].ValueList =
				e.Layout.ValueLists["myStatusCodeList"];
		}
		#endregion

		public void Setup(Reinstatement data)
		{
			_reinstatement = data;
			ultraGrid1.DataSource = _reinstatement.GetData();
		}

		#region Reinstate

		public void Reinstate()
		{
			Ioc.Resolve<ILog>().Debug("Reinstate tools");

			_reinstatement.Process();
			ParentForm.Close();
		}
		#endregion

		#region EventHandlers

		private void ultraGrid1_BeforeCellActivate(object sender, CancelableCellEventArgs e)
		{
			var key = e.Cell.Column.Key;

			// Activation is refused for every column except reinstateToId, so only that cell can
			// be edited.
			e.Cancel = true;

			if (key == "reinstateToId")
			{
				e.Cancel = false;
			}

			// The clicked row becomes the only selected row, even when its cell activation was
			// cancelled.
			ultraGrid1.Selected.Rows.Clear();
			ultraGrid1.Selected.Rows.Add(e.Cell.Row);
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			ParentForm.Close();
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			if (!IsValid())
			{
				// btnOk has DialogResult OK, which the button gives to the form when clicked;
				// setting None here keeps the dialog open.
				ParentForm.DialogResult = DialogResult.None;
				return;
			}

			Reinstate();
		}

		private void cbxReinstateToEntity_SelectedIdChanged(object sender, EventArgs e)
		{
			foreach (UltraGridRow row in ultraGrid1.Rows)
			{
				var cell = row.Cells["reinstateToId"];
				PropagateHeaderSelection(cell, cbxReinstateToEntity);
			}

			// Redraws the rows so the new cell values appear without waiting for another repaint.
			ultraGrid1.Rows.Refresh(RefreshRow.RefreshDisplay, true);
		}

		#endregion

		#region Helpers

		private void RecolorControls()
		{
			ColorPalette palette = TWUser.Instance.BrandPalette;
			if (!palette.IsDefault())
			{
				ultraGrid1.RecolorDisplayLayout(palette);
			}
		}

		private void PropagateHeaderSelection(UltraGridCell cell, ListSearchComboBox headerControl)
		{
			var cellContainer = (UltraControlContainerEditor)cell.EditorComponent;
			var cellLsc = (ListSearchComboBox)cellContainer.EditingControl;

			var selected = headerControl.SelectedKvp;
			if (selected != null)
			{
				// The pair is cached in the cell's own provider first, so the cell combo can
				// resolve the value it is about to receive.
				var csp = (CacheByIdListSearchProvider)cellLsc.SearchProvider;
				csp.AddKeyValueToCache(selected.Key, selected.Value);

				cell.Value = selected.Value;
				cellLsc.SelectedValue = selected.Value;
			}
			else
			{
				// With no header selection (including the blank option), every row's choice is
				// cleared.
				cell.Value = null;
				cellLsc.SelectedValue = null;
			}
		}

		private CacheByIdListSearchProvider GetReinstateToListSearchProvider(UltraGridRow row)
		{
			CacheByIdListSearchProvider lsp = new CacheByIdListSearchProvider(ListType.Employees);
			// A row with no reinstateToId gets an empty provider; otherwise its description and id
			// are cached as a key–value pair.
			Guid? reinstateToId = (Guid?)row.Cells["reinstateToId"].Value;
			if (reinstateToId != null)
			{
				string key = (row.Cells["reinstateToDescription"].Value).ToString();
				lsp.AddKeyValueToCache(key, reinstateToId.GetValueOrDefault());
			}
			return lsp;
		}
		#endregion

		#region Validation Methods
		private string GetReinstateToTooltip()
		{
			return
				"Selecting an option here will apply the selection to the Reinstate To column for all rows.";
		}

		private bool IsValid()
		{
			// Reset clears results from earlier attempts, so a row that has since been corrected
			// no longer counts as failed.
			_validator.Reset();
			Validate(_validator);
			return _validator.AllTestsPassed;
		}

		private void Validate(Validator validator)
		{
			foreach (UltraGridRow row in ultraGrid1.Rows)
				ValidateCellInRow(validator, lblReinstateToEntityHeader, row, "reinstateToId");

			// Every row is checked first, and then at most one message box is shown for the whole
			// pass.
			bool loopValidation = validator.AllTestsPassed;
			if (!loopValidation)
				MessageBox.Show("Reinstate To is a required field for every row.");
		}

		private void ValidateCellInRow(Validator validator, Control header, UltraGridRow row, String cellKey)
		{
			var cell = row.Cells[cellKey];
			var cellContainer = (UltraControlContainerEditor)cell.EditorComponent;
			var cellLsc = (ListSearchComboBox)cellContainer.EditingControl;

			// Checks the combo used as the cell's editor, and reports a failure against the header
			// label.
			validator.IsValueSelected(header, cellLsc);
		}
		#endregion

		#region Component Designer generated code

		protected override void Dispose(bool disposing)
		{
			// Also disposes the components created through the container, including
			// errorProvider1.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Because NewColumnLoadStyle is Hide, any data column not declared here stays hidden; rows
		/// start sorted by itemNumber, ascending.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ctrReinstateTools));
			Infragistics.Win.Appearance gridAppearance = new Infragistics.Win.Appearance();
			UltraGridBand ultraGridBand1 = new UltraGridBand("Band 0", -1);
			UltraGridColumn colItemId = new UltraGridColumn("itemId");
			UltraGridColumn colItemNumber = new UltraGridColumn("itemNumber", -1, null, 0, SortIndicator.Ascending, false);
			UltraGridColumn colDescription = new UltraGridColumn("description");
			UltraGridColumn colQuantity = new UltraGridColumn("quantity");
			UltraGridColumn colAssignedTo = new UltraGridColumn("assignedTo");
			UltraGridColumn colNotes = new UltraGridColumn("notes");
			UltraGridColumn colLostFoundId = new UltraGridColumn("lostFoundId");
			UltraGridColumn colOrganizationId = new UltraGridColumn("organizationId");
			UltraGridColumn colAssignedToId = new UltraGridColumn("assignedToId");
			UltraGridColumn colPersonalIssue = new UltraGridColumn("personalIssue");
			UltraGridColumn colStatusId = new UltraGridColumn("statusId");
			UltraGridColumn colItemType = new UltraGridColumn("itemType");
			UltraGridColumn colOwnerId = new UltraGridColumn("ownerId");
			UltraGridColumn colManagerId = new UltraGridColumn("managerId");
			UltraGridColumn colReturnToId = new UltraGridColumn("returnToId");
			UltraGridColumn colReinstateToId = new UltraGridColumn("reinstateToId");
			UltraGridColumn colReinstateToDescription = new UltraGridColumn("reinstateToDescription");
			Infragistics.Win.Appearance cellAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance headerAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance rowAlternateAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance rowAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance selectedRowAppearance = new Infragistics.Win.Appearance();
			errorProvider1 = new ErrorProvider(components);
			pbxWarning = new PictureBox();
			ultraGrid1 = new ListSearchUltraGrid();
			ctrReinstateTools_Fill_Panel = new Panel();
			label1 = new Label();
			btnCancel = new Button();
			btnOk = new Button();
			lblReinstateToEntityHeader = new Label();
			cbxReinstateToEntity = new ListSearchComboBox();
			((ISupportInitialize)pbxWarning).BeginInit();
			((ISupportInitialize)ultraGrid1).BeginInit();
			ctrReinstateTools_Fill_Panel.SuspendLayout();
			((ISupportInitialize)errorProvider1).BeginInit();
			this.SuspendLayout();
			// 
			// pbxWarning
			// 
			pbxWarning.Image = (Image)resources.GetObject("pbxWarning.Image");
			pbxWarning.Location = new Point(14, 16);
			pbxWarning.Name = "pbxWarning";
			pbxWarning.Size = new Size(32, 32);
			pbxWarning.SizeMode = PictureBoxSizeMode.AutoSize;
			pbxWarning.TabIndex = 15;
			pbxWarning.TabStop = false;
			// 
			// ultraGrid1
			// 
			ultraGrid1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			gridAppearance.BackColor = Color.White;
			gridAppearance.BorderColor = Color.FromArgb(231, 150, 14);
			ultraGrid1.DisplayLayout.Appearance = gridAppearance;
			ultraGrid1.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
			colItemId.Header.VisiblePosition = 0;
			colItemId.Hidden = true;
			colItemNumber.Header.Caption = "Number";
			colItemNumber.Header.VisiblePosition = 1;
			colItemNumber.RowLayoutColumnInfo.MinimumCellSize = new Size(0, 21);
			colItemNumber.RowLayoutColumnInfo.OriginX = 0;
			colItemNumber.RowLayoutColumnInfo.OriginY = 0;
			colItemNumber.RowLayoutColumnInfo.SpanX = 2;
			colItemNumber.RowLayoutColumnInfo.SpanY = 2;
			colItemNumber.Width = 37;
			colDescription.Header.Caption = "Description";
			colDescription.Header.VisiblePosition = 2;
			colDescription.RowLayoutColumnInfo.MinimumCellSize = new Size(0, 23);
			colDescription.RowLayoutColumnInfo.OriginX = 2;
			colDescription.RowLayoutColumnInfo.OriginY = 0;
			colDescription.RowLayoutColumnInfo.PreferredCellSize = new Size(223, 0);
			colDescription.RowLayoutColumnInfo.SpanX = 4;
			colDescription.RowLayoutColumnInfo.SpanY = 2;
			colDescription.Width = 171;
			colQuantity.Header.Caption = "Qty";
			colQuantity.Header.VisiblePosition = 3;
			colQuantity.RowLayoutColumnInfo.OriginX = 6;
			colQuantity.RowLayoutColumnInfo.OriginY = 0;
			colQuantity.RowLayoutColumnInfo.SpanX = 2;
			colQuantity.RowLayoutColumnInfo.SpanY = 2;
			colQuantity.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.IntegerNonNegativeWithSpin;
			colQuantity.Width = 52;
			colAssignedTo.Header.Caption = "Retired At";
			colAssignedTo.Header.VisiblePosition = 4;
			colAssignedTo.RowLayoutColumnInfo.OriginX = 8;
			colAssignedTo.RowLayoutColumnInfo.OriginY = 0;
			colAssignedTo.RowLayoutColumnInfo.PreferredCellSize = new Size(127, 0);
			colAssignedTo.RowLayoutColumnInfo.SpanX = 3;
			colAssignedTo.RowLayoutColumnInfo.SpanY = 2;
			colAssignedTo.Width = 61;
			colNotes.Header.Caption = "Notes";
			colNotes.Header.VisiblePosition = 6;
			colNotes.MaxLength = 100;
			colNotes.RowLayoutColumnInfo.OriginX = 19;
			colNotes.RowLayoutColumnInfo.OriginY = 0;
			colNotes.RowLayoutColumnInfo.SpanX = 2;
			colNotes.RowLayoutColumnInfo.SpanY = 2;
			colNotes.Width = 170;
			colLostFoundId.Header.VisiblePosition = 7;
			colLostFoundId.Hidden = true;
			colLostFoundId.Width = 89;
			colOrganizationId.Header.VisiblePosition = 8;
			colOrganizationId.Hidden = true;
			colOrganizationId.Width = 57;
			colAssignedToId.Header.VisiblePosition = 9;
			colAssignedToId.Hidden = true;
			colAssignedToId.Width = 62;
			colPersonalIssue.Header.Caption = "PI";
			colPersonalIssue.Header.VisiblePosition = 10;
			colPersonalIssue.RowLayoutColumnInfo.OriginX = 15;
			colPersonalIssue.RowLayoutColumnInfo.OriginY = 0;
			colPersonalIssue.RowLayoutColumnInfo.PreferredCellSize = new Size(42, 0);
			colPersonalIssue.RowLayoutColumnInfo.SpanX = 2;
			colPersonalIssue.RowLayoutColumnInfo.SpanY = 2;
			colPersonalIssue.Width = 63;
			colStatusId.Header.Caption = "Status";
			colStatusId.Header.VisiblePosition = 11;
			colStatusId.RowLayoutColumnInfo.OriginX = 13;
			colStatusId.RowLayoutColumnInfo.OriginY = 0;
			colStatusId.RowLayoutColumnInfo.PreferredCellSize = new Size(59, 0);
			colStatusId.RowLayoutColumnInfo.SpanX = 2;
			colStatusId.RowLayoutColumnInfo.SpanY = 2;
			colStatusId.Width = 58;
			colItemType.Header.Caption = "Type";
			colItemType.Header.VisiblePosition = 12;
			colItemType.RowLayoutColumnInfo.OriginX = 17;
			colItemType.RowLayoutColumnInfo.OriginY = 0;
			colItemType.RowLayoutColumnInfo.SpanX = 2;
			colItemType.RowLayoutColumnInfo.SpanY = 2;
			colItemType.Width = 63;
			colOwnerId.Header.VisiblePosition = 13;
			colOwnerId.Hidden = true;
			colOwnerId.Width = 142;
			colManagerId.Header.VisiblePosition = 14;
			colManagerId.Hidden = true;
			colManagerId.Width = 179;
			colReturnToId.Header.VisiblePosition = 15;
			colReturnToId.Hidden = true;
			colReturnToId.Width = 86;
			colReinstateToDescription.Header.VisiblePosition = 16;
			colReinstateToDescription.Hidden = true;
			colReinstateToId.Header.Caption = "Reinstate To";
			colReinstateToId.Header.VisiblePosition = 5;
			colReinstateToId.RowLayoutColumnInfo.OriginX = 11;
			colReinstateToId.RowLayoutColumnInfo.OriginY = 0;
			colReinstateToId.RowLayoutColumnInfo.PreferredCellSize = new Size(127, 0);
			colReinstateToId.RowLayoutColumnInfo.SpanX = 2;
			colReinstateToId.RowLayoutColumnInfo.SpanY = 2;
			colReinstateToId.Width = 61;
			ultraGridBand1.Columns.AddRange(new object[] {
				colItemId,
				colItemNumber,
				colDescription,
				colQuantity,
				colAssignedTo,
				colNotes,
				colLostFoundId,
				colOrganizationId,
				colAssignedToId,
				colPersonalIssue,
				colStatusId,
				colItemType,
				colOwnerId,
				colManagerId,
				colReturnToId,
				colReinstateToId,
				colReinstateToDescription});
			ultraGridBand1.RowLayoutStyle = RowLayoutStyle.ColumnLayout;
			ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			ultraGrid1.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
			ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
			ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
			ultraGrid1.DisplayLayout.NewBandLoadStyle = NewBandLoadStyle.Hide;
			ultraGrid1.DisplayLayout.NewColumnLoadStyle = NewColumnLoadStyle.Hide;
			ultraGrid1.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
			ultraGrid1.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
			ultraGrid1.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
			cellAppearance.BorderColor = Color.Silver;
			ultraGrid1.DisplayLayout.Override.CellAppearance = cellAppearance;
			ultraGrid1.DisplayLayout.Override.DefaultRowHeight = 21;
			headerAppearance.BackColor = Color.FromArgb(250, 218, 165);
			headerAppearance.BackColor2 = Color.FromArgb(231, 150, 14);
			headerAppearance.BackGradientStyle = GradientStyle.Vertical;
			headerAppearance.TextHAlignAsString = "Left";
			ultraGrid1.DisplayLayout.Override.HeaderAppearance = headerAppearance;
			ultraGrid1.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
			ultraGrid1.DisplayLayout.Override.HeaderStyle = HeaderStyle.XPThemed;
			rowAlternateAppearance.BackColor = Color.White;
			rowAlternateAppearance.BackColor2 = Color.FromArgb(236, 233, 216);
			rowAlternateAppearance.BackGradientStyle = GradientStyle.Vertical;
			rowAlternateAppearance.TextVAlignAsString = "Bottom";
			ultraGrid1.DisplayLayout.Override.RowAlternateAppearance = rowAlternateAppearance;
			rowAppearance.BorderColor = Color.Silver;
			rowAppearance.TextVAlignAsString = "Bottom";
			ultraGrid1.DisplayLayout.Override.RowAppearance = rowAppearance;
			ultraGrid1.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
			selectedRowAppearance.BackColor = Color.FromArgb(200, 200, 200);
			selectedRowAppearance.BackColor2 = Color.FromArgb(83, 83, 83);
			selectedRowAppearance.BackGradientStyle = GradientStyle.Vertical;
			selectedRowAppearance.TextVAlignAsString = "Bottom";
			ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = selectedRowAppearance;
			ultraGrid1.DisplayLayout.Override.SelectTypeCell = SelectType.None;
			ultraGrid1.DisplayLayout.Override.SelectTypeCol = SelectType.None;
			ultraGrid1.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
			ultraGrid1.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
			ultraGrid1.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
			ultraGrid1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			ultraGrid1.Location = new Point(14, 71);
			ultraGrid1.Name = "ultraGrid1";
			ultraGrid1.Size = new Size(782, 355);
			ultraGrid1.TabIndex = 19;
			ultraGrid1.InitializeLayout += new InitializeLayoutEventHandler(ultraGrid1_InitializeLayout);
			ultraGrid1.BeforeCellActivate += new CancelableCellEventHandler(ultraGrid1_BeforeCellActivate);
			// 
			// ctrReinstateTools_Fill_Panel
			// 
			ctrReinstateTools_Fill_Panel.AutoScroll = true;
			ctrReinstateTools_Fill_Panel.AutoScrollMinSize = new Size(711, 225);
			ctrReinstateTools_Fill_Panel.BackColor = SystemColors.Control;
			ctrReinstateTools_Fill_Panel.Controls.Add(cbxReinstateToEntity);
			ctrReinstateTools_Fill_Panel.Controls.Add(label1);
			ctrReinstateTools_Fill_Panel.Controls.Add(btnCancel);
			ctrReinstateTools_Fill_Panel.Controls.Add(btnOk);
			ctrReinstateTools_Fill_Panel.Controls.Add(ultraGrid1);
			ctrReinstateTools_Fill_Panel.Controls.Add(pbxWarning);
			ctrReinstateTools_Fill_Panel.Controls.Add(lblReinstateToEntityHeader);
			ctrReinstateTools_Fill_Panel.Cursor = Cursors.Default;
			ctrReinstateTools_Fill_Panel.Dock = DockStyle.Fill;
			ctrReinstateTools_Fill_Panel.Location = new Point(0, 0);
			ctrReinstateTools_Fill_Panel.Name = "ctrReinstateTools_Fill_Panel";
			ctrReinstateTools_Fill_Panel.Size = new Size(816, 473);
			ctrReinstateTools_Fill_Panel.TabIndex = 0;
			// 
			// label1
			// 
			label1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label1.Location = new Point(63, 17);
			label1.Name = "label1";
			label1.Size = new Size(628, 31);
			label1.TabIndex = 22;
			label1.Text = "You are about to reinstate tools. This means that the tool will be removed from the Retired Tools list and placed back into normal service.";
			// 
			// btnCancel
			// 
			btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Location = new Point(721, 432);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(75, 23);
			btnCancel.TabIndex = 21;
			btnCancel.Text = "Cancel";
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click += new EventHandler(btnCancel_Click);
			// 
			// btnOk
			// 
			btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnOk.DialogResult = DialogResult.OK;
			btnOk.Location = new Point(640, 432);
			btnOk.Name = "btnOk";
			btnOk.Size = new Size(75, 23);
			btnOk.TabIndex = 20;
			btnOk.Text = "Ok";
			btnOk.UseVisualStyleBackColor = true;
			btnOk.Click += new EventHandler(btnOk_Click);
			// 
			// lblReinstateToEntityHeader
			// 
			lblReinstateToEntityHeader.AutoSize = true;
			lblReinstateToEntityHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			lblReinstateToEntityHeader.Location = new Point(369, 51);
			lblReinstateToEntityHeader.Name = "lblReinstateToEntityHeader";
			lblReinstateToEntityHeader.Size = new Size(80, 13);
			lblReinstateToEntityHeader.TabIndex = 21;
			lblReinstateToEntityHeader.Text = "Reinstate To :";
			// 
			// cbxReinstateToEntity
			// 
			cbxReinstateToEntity.AddBlankOption = true;
			cbxReinstateToEntity.AddNewOption = false;
			cbxReinstateToEntity.BackColor = Color.White;
			cbxReinstateToEntity.Enabled = true;
			cbxReinstateToEntity.FormattingEnabled = true;
			cbxReinstateToEntity.ListType = ListType.Employees;
			cbxReinstateToEntity.Location = new Point(456, 45);
			cbxReinstateToEntity.Name = "cbxReinstateToEntity";
			cbxReinstateToEntity.SelectedValue = null;
			cbxReinstateToEntity.Size = new Size(121, 21);
			cbxReinstateToEntity.TabIndex = 22;
			cbxReinstateToEntity.SelectedIdChanged += new EventHandler<EventArgs>(cbxReinstateToEntity_SelectedIdChanged);
			// 
			// errorProvider1
			// 
			errorProvider1.ContainerControl = this;
			// 
			// ctrReinstateTools
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoScroll = true;
			this.AutoScrollMinSize = new Size(711, 225);
			this.BackColor = SystemColors.ActiveCaptionText;
			this.Controls.Add(ctrReinstateTools_Fill_Panel);
			this.Name = "ctrReinstateTools";
			this.Size = new Size(936, 473);
			((ISupportInitialize)pbxWarning).EndInit();
			((ISupportInitialize)ultraGrid1).EndInit();
			ctrReinstateTools_Fill_Panel.ResumeLayout(false);
			ctrReinstateTools_Fill_Panel.PerformLayout();
			((ISupportInitialize)errorProvider1).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
