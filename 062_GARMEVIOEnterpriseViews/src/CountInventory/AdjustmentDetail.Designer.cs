namespace GARMEVIO.Enterprise.Views.CountInventory
{
    partial class AdjustmentDetail 
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn itemNumber = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ItemNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn itemDescription = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ItemDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn manufacturer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Manufacturer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn model = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Model");
            Infragistics.Win.UltraWinGrid.UltraGridColumn binNumber = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn TicketNumber = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TicketNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn createdByName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountedBy");
            Infragistics.Win.UltraWinGrid.UltraGridColumn createdDateTime = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountedAt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn TicketLineId1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Assignment");
            Infragistics.Win.UltraWinGrid.UltraGridColumn qty = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn note = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Note");
            Infragistics.Win.UltraWinGrid.UltraGridColumn GridInfo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GridInfo");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.LineGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnAddLine = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.LineGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // LineGrid
            // 
            this.LineGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            this.LineGrid.DisplayLayout.Appearance = appearance18;
            this.LineGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand1.CardSettings.Style = Infragistics.Win.UltraWinGrid.CardStyle.StandardLabels;
            itemNumber.Header.Caption = "Item";
            itemNumber.Header.VisiblePosition = 0;
            itemNumber.RowLayoutColumnInfo.OriginX = 2;
            itemNumber.RowLayoutColumnInfo.OriginY = 0;
            itemNumber.RowLayoutColumnInfo.SpanX = 2;
            itemNumber.RowLayoutColumnInfo.SpanY = 2;
            itemDescription.Header.Caption = "Item Description";
            itemDescription.Header.VisiblePosition = 1;
            itemDescription.RowLayoutColumnInfo.OriginX = 4;
            itemDescription.RowLayoutColumnInfo.OriginY = 0;
            itemDescription.RowLayoutColumnInfo.SpanX = 2;
            itemDescription.RowLayoutColumnInfo.SpanY = 2;
            manufacturer.Header.Caption = "Manuf.";
            manufacturer.Header.VisiblePosition = 2;
            manufacturer.RowLayoutColumnInfo.OriginX = 6;
            manufacturer.RowLayoutColumnInfo.OriginY = 0;
            manufacturer.RowLayoutColumnInfo.SpanX = 2;
            manufacturer.RowLayoutColumnInfo.SpanY = 2;
            model.Header.VisiblePosition = 3;
            model.RowLayoutColumnInfo.OriginX = 8;
            model.RowLayoutColumnInfo.OriginY = 0;
            model.RowLayoutColumnInfo.SpanX = 2;
            model.RowLayoutColumnInfo.SpanY = 2;
            binNumber.Header.Caption = "Bin No.";
            binNumber.Header.VisiblePosition = 4;
            binNumber.RowLayoutColumnInfo.OriginX = 10;
            binNumber.RowLayoutColumnInfo.OriginY = 0;
            binNumber.RowLayoutColumnInfo.SpanX = 2;
            binNumber.RowLayoutColumnInfo.SpanY = 2;
            TicketNumber.Header.Caption = "Ticket";
            TicketNumber.Header.VisiblePosition = 5;
            TicketNumber.RowLayoutColumnInfo.OriginX = 12;
            TicketNumber.RowLayoutColumnInfo.OriginY = 0;
            TicketNumber.RowLayoutColumnInfo.SpanX = 2;
            TicketNumber.RowLayoutColumnInfo.SpanY = 2;
            createdByName.Header.Caption = "Counted By";
            createdByName.Header.VisiblePosition = 6;
            createdByName.RowLayoutColumnInfo.OriginX = 14;
            createdByName.RowLayoutColumnInfo.OriginY = 0;
            createdByName.RowLayoutColumnInfo.SpanX = 2;
            createdByName.RowLayoutColumnInfo.SpanY = 2;
            createdDateTime.Header.Caption = "Counted At";
            createdDateTime.Header.VisiblePosition = 7;
            createdDateTime.RowLayoutColumnInfo.OriginX = 16;
            createdDateTime.RowLayoutColumnInfo.OriginY = 0;
            createdDateTime.RowLayoutColumnInfo.SpanX = 2;
            createdDateTime.RowLayoutColumnInfo.SpanY = 2;
            TicketLineId1.Header.VisiblePosition = 8;
            TicketLineId1.RowLayoutColumnInfo.OriginX = 18;
            TicketLineId1.RowLayoutColumnInfo.OriginY = 0;
            TicketLineId1.RowLayoutColumnInfo.SpanX = 2;
            TicketLineId1.RowLayoutColumnInfo.SpanY = 2;
            qty.Header.VisiblePosition = 9;
            qty.RowLayoutColumnInfo.OriginX = 20;
            qty.RowLayoutColumnInfo.OriginY = 0;
            qty.RowLayoutColumnInfo.SpanX = 2;
            qty.RowLayoutColumnInfo.SpanY = 2;
            note.Header.VisiblePosition = 10;
            note.RowLayoutColumnInfo.OriginX = 22;
            note.RowLayoutColumnInfo.OriginY = 0;
            note.RowLayoutColumnInfo.SpanX = 2;
            note.RowLayoutColumnInfo.SpanY = 2;
            GridInfo.Header.Caption = "";
            GridInfo.Header.VisiblePosition = 11;
            GridInfo.RowLayoutColumnInfo.OriginX = 0;
            GridInfo.RowLayoutColumnInfo.OriginY = 0;
            GridInfo.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(29, 0);
            GridInfo.RowLayoutColumnInfo.SpanX = 2;
            GridInfo.RowLayoutColumnInfo.SpanY = 2;
            GridInfo.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            ultraGridBand1.Columns.AddRange(new object []
            {
            itemNumber,
            itemDescription,
            manufacturer,
            model,
            binNumber,
            TicketNumber,
            createdByName,
            createdDateTime,
            TicketLineId1,
            qty,
            note,
            GridInfo});
            ultraGridBand1.Override.AllowRowLayoutColMoving = Infragistics.Win.Layout.GridBagLayoutAllowMoving.None;
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.LineGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.LineGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.LineGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.LineGrid.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.LineGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
            this.LineGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.LineGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance13.BackColor2 = System.Drawing.SystemColors.Control;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.LineGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance13;
            this.LineGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.LineGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.LineGrid.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LineGrid.DisplayLayout.Override.ActiveCellAppearance = appearance1;
            appearance2.TextVAlignAsString = "Bottom";
            this.LineGrid.DisplayLayout.Override.ActiveRowAppearance = appearance2;
            this.LineGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.LineGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.LineGrid.DisplayLayout.Override.AllowRowLayoutCellSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.Horizontal;
            this.LineGrid.DisplayLayout.Override.AllowRowLayoutColMoving = Infragistics.Win.Layout.GridBagLayoutAllowMoving.AllowAll;
            this.LineGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.LineGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            this.LineGrid.DisplayLayout.Override.CardAreaAppearance = appearance3;
            appearance4.BorderColor = System.Drawing.Color.Silver;
            appearance4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.LineGrid.DisplayLayout.Override.CellAppearance = appearance4;
            this.LineGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.LineGrid.DisplayLayout.Override.CellPadding = 0;
            this.LineGrid.DisplayLayout.Override.DefaultRowHeight = 23;
            appearance5.BackColor = System.Drawing.SystemColors.Control;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.LineGrid.DisplayLayout.Override.GroupByRowAppearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(157)))), ((int)(((byte)(189)))));
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(97)))), ((int)(((byte)(133)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.FontData.BoldAsString = "False";
            appearance6.ForeColor = System.Drawing.Color.White;
            appearance6.TextHAlignAsString = "Left";
            this.LineGrid.DisplayLayout.Override.HeaderAppearance = appearance6;
            this.LineGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.LineGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.LineGrid.DisplayLayout.Override.RowAlternateAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextVAlignAsString = "Bottom";
            this.LineGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.LineGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.LineGrid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.TextVAlignAsString = "Bottom";
            this.LineGrid.DisplayLayout.Override.SelectedRowAppearance = appearance9;
            this.LineGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.LineGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.LineGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.LineGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.LineGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LineGrid.Location = new System.Drawing.Point(12, 12);
            this.LineGrid.Name = "LineGrid";
            this.LineGrid.Size = new System.Drawing.Size(891, 315);
            this.LineGrid.TabIndex = 20;
            this.LineGrid.Text = "TicketsGrid";
            // 
            // btnAddLine
            // 
            this.btnAddLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.btnAddLine.Location = new System.Drawing.Point(12, 333);
            this.btnAddLine.Name = "btnAddLine";
            this.btnAddLine.Size = new System.Drawing.Size(75, 23);
            this.btnAddLine.TabIndex = 22;
            this.btnAddLine.Text = "Add Line";
            this.btnAddLine.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))); 
            this.btnOk.Location = new System.Drawing.Point(828, 333);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 23;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // AdjustmentDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 368);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnAddLine);
            this.Controls.Add(this.LineGrid);
            this.Name = "CountLineDetail";
            this.ShowIcon = false;
            this.Text = "Adjustment Detail";
            ((System.ComponentModel.ISupportInitialize)(this.LineGrid)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        
        private Infragistics.Win.UltraWinGrid.UltraGrid LineGrid;
        private System.Windows.Forms.Button btnAddLine;
        private System.Windows.Forms.Button btnOk;
    }
}
