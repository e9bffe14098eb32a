namespace GARMEVIO.Enterprise.Views.ListMaintenance
{
	partial class ctrDataMerge
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.splitMainContainer = new System.Windows.Forms.SplitContainer();
			this.lvTables = new ListViewEx();
			this.splitViewData = new System.Windows.Forms.SplitContainer();
			this.pnlReplaceThis = new System.Windows.Forms.Panel();
			this.lvReplaceThis = new System.Windows.Forms.ListView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnAdd = new System.Windows.Forms.Button();
			this.btnRemove = new System.Windows.Forms.Button();
			this.lvReplaceWith = new System.Windows.Forms.ListView();
			this.colDescription = new System.Windows.Forms.ColumnHeader();
			this.btnMerge = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.splitMainContainer)).BeginInit();
			this.splitMainContainer.Panel1.SuspendLayout();
			this.splitMainContainer.Panel2.SuspendLayout();
			this.splitMainContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitViewData)).BeginInit();
			this.splitViewData.Panel1.SuspendLayout();
			this.splitViewData.Panel2.SuspendLayout();
			this.splitViewData.SuspendLayout();
			this.pnlReplaceThis.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitMainContainer
			// 
			this.splitMainContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitMainContainer.Location = new System.Drawing.Point(0, 0);
			this.splitMainContainer.Name = "splitMainContainer";
			// 
			// splitMainContainer.Panel1
			// 
			this.splitMainContainer.Panel1.Controls.Add(this.lvTables);
			this.splitMainContainer.Panel1.Padding = new System.Windows.Forms.Padding(0, 40, 1, 0);
			// 
			// splitMainContainer.Panel2
			// 
			this.splitMainContainer.Panel2.Controls.Add(this.splitViewData);
			this.splitMainContainer.Size = new System.Drawing.Size(608, 355);
			this.splitMainContainer.SplitterDistance = 124;
			this.splitMainContainer.TabIndex = 0;
			// 
			// lvTables
			// 
			this.lvTables.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvTables.Location = new System.Drawing.Point(0, 40);
			this.lvTables.Name = "lvTables";
			this.lvTables.Size = new System.Drawing.Size(123, 315);
			this.lvTables.TabIndex = 0;
			this.lvTables.UseCompatibleStateImageBehavior = false;
			this.lvTables.View = System.Windows.Forms.View.Details;
			// 
			// splitViewData
			// 
			this.splitViewData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitViewData.Location = new System.Drawing.Point(0, 0);
			this.splitViewData.Name = "splitViewData";
			// 
			// splitViewData.Panel1
			// 
			this.splitViewData.Panel1.Controls.Add(this.pnlReplaceThis);
			this.splitViewData.Panel1.Controls.Add(this.panel1);
			this.splitViewData.Panel1.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			// 
			// splitViewData.Panel2
			// 
			this.splitViewData.Panel2.Controls.Add(this.lvReplaceWith);
			this.splitViewData.Panel2.Padding = new System.Windows.Forms.Padding(1, 40, 0, 0);
			this.splitViewData.Size = new System.Drawing.Size(480, 355);
			this.splitViewData.SplitterDistance = 302;
			this.splitViewData.TabIndex = 0;
			// 
			// pnlReplaceThis
			// 
			this.pnlReplaceThis.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlReplaceThis.Controls.Add(this.lvReplaceThis);
			this.pnlReplaceThis.Location = new System.Drawing.Point(0, 40);
			this.pnlReplaceThis.Name = "pnlReplaceThis";
			this.pnlReplaceThis.Size = new System.Drawing.Size(232, 312);
			this.pnlReplaceThis.TabIndex = 7;
			// 
			// lvReplaceThis
			// 
			this.lvReplaceThis.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvReplaceThis.FullRowSelect = true;
			this.lvReplaceThis.HideSelection = false;
			this.lvReplaceThis.Location = new System.Drawing.Point(0, 0);
			this.lvReplaceThis.Name = "lvReplaceThis";
			this.lvReplaceThis.ShowItemToolTips = true;
			this.lvReplaceThis.Size = new System.Drawing.Size(232, 312);
			this.lvReplaceThis.TabIndex = 0;
			this.lvReplaceThis.UseCompatibleStateImageBehavior = false;
			this.lvReplaceThis.View = System.Windows.Forms.View.Details;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btnAdd);
			this.panel1.Controls.Add(this.btnRemove);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel1.Location = new System.Drawing.Point(238, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(64, 355);
			this.panel1.TabIndex = 8;
			// 
			// btnAdd
			// 
			this.btnAdd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAdd.Location = new System.Drawing.Point(3, 101);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(58, 22);
			this.btnAdd.TabIndex = 3;
			this.btnAdd.Text = "Add to";
			this.btnAdd.UseVisualStyleBackColor = true;
			// 
			// btnRemove
			// 
			this.btnRemove.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnRemove.Location = new System.Drawing.Point(3, 129);
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.Size = new System.Drawing.Size(58, 23);
			this.btnRemove.TabIndex = 4;
			this.btnRemove.Text = "Remove";
			this.btnRemove.UseVisualStyleBackColor = true;
			// 
			// lvReplaceWith
			// 
			this.lvReplaceWith.CheckBoxes = true;
			this.lvReplaceWith.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.colDescription});
			this.lvReplaceWith.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvReplaceWith.FullRowSelect = true;
			this.lvReplaceWith.HideSelection = false;
			this.lvReplaceWith.Location = new System.Drawing.Point(1, 40);
			this.lvReplaceWith.Name = "lvReplaceWith";
			this.lvReplaceWith.ShowItemToolTips = true;
			this.lvReplaceWith.Size = new System.Drawing.Size(173, 315);
			this.lvReplaceWith.TabIndex = 0;
			this.lvReplaceWith.UseCompatibleStateImageBehavior = false;
			this.lvReplaceWith.View = System.Windows.Forms.View.Details;
			// 
			// colDescription
			// 
			this.colDescription.Text = "Description";
			this.colDescription.Width = 133;
			// 
			// btnMerge
			// 
			this.btnMerge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnMerge.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnMerge.Location = new System.Drawing.Point(530, 359);
			this.btnMerge.Name = "btnMerge";
			this.btnMerge.Size = new System.Drawing.Size(75, 23);
			this.btnMerge.TabIndex = 1;
			this.btnMerge.Tag = "sec_04_95_04";
			this.btnMerge.Text = "Merge";
			this.btnMerge.UseVisualStyleBackColor = true;
			this.btnMerge.Click += new System.EventHandler(this.btnMerge_Click);
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.Location = new System.Drawing.Point(449, 359);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 2;
			this.btnClose.Text = "&Close";
			this.btnClose.UseVisualStyleBackColor = true;
			// 
			// ctrDataMerge
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnMerge);
			this.Controls.Add(this.splitMainContainer);
			this.Name = "ctrDataMerge";
			this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 30);
			this.Size = new System.Drawing.Size(608, 385);
			this.splitMainContainer.Panel1.ResumeLayout(false);
			this.splitMainContainer.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitMainContainer)).EndInit();
			this.splitMainContainer.ResumeLayout(false);
			this.splitViewData.Panel1.ResumeLayout(false);
			this.splitViewData.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitViewData)).EndInit();
			this.splitViewData.ResumeLayout(false);
			this.pnlReplaceThis.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.SplitContainer splitMainContainer;
		private ListViewEx lvTables;
		private System.Windows.Forms.SplitContainer splitViewData;
		private System.Windows.Forms.ListView lvReplaceThis;
		private System.Windows.Forms.ListView lvReplaceWith;
		private System.Windows.Forms.Button btnMerge;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.Button btnRemove;
		private System.Windows.Forms.Panel pnlReplaceThis;
		private System.Windows.Forms.ColumnHeader colDescription;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Panel panel1;
	}
}
