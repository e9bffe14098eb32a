namespace GARMEVIO.Enterprise.Views.CustomReports
{
    partial class ctrCustomReportResults : GARMEVIO.Enterprise.Views.Share.TWUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.Misc.UltraPanel ctrCustomReportResults_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrCustomReportResults_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrCustomReportResults_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrCustomReportResults_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrCustomReportResults_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolbarsManager;
        private ctrCustomReportCloud ctrCustomReportCloud;
        private System.Windows.Forms.Label lblFeedback;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.ctrCustomReportResults_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.lblFeedback = new System.Windows.Forms.Label();
            this.ctrCustomReportCloud = new GARMEVIO.Enterprise.Views.CustomReports.ctrCustomReportCloud();
            this._ctrCustomReportResults_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrCustomReportResults_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrCustomReportResults_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrCustomReportResults_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
            this.ctrCustomReportResults_Fill_Panel.ClientArea.SuspendLayout();
            this.ctrCustomReportResults_Fill_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolbarsManager
            // 
            this.toolbarsManager.DesignerFlags = 1;
            this.toolbarsManager.DockWithinContainer = this;
            this.toolbarsManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.toolbarsManager.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            this.toolbarsManager.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            this.toolbarsManager.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.toolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Toolbar_ToolClick);
            // 
            // ctrCustomReportResults_Fill_Panel
            // 
            // 
            // ctrCustomReportResults_Fill_Panel.ClientArea
            // 
            this.ctrCustomReportResults_Fill_Panel.ClientArea.Controls.Add(this.lblFeedback);
            this.ctrCustomReportResults_Fill_Panel.ClientArea.Controls.Add(this.ctrCustomReportCloud);
            this.ctrCustomReportResults_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ctrCustomReportResults_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrCustomReportResults_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.ctrCustomReportResults_Fill_Panel.Name = "ctrCustomReportResults_Fill_Panel";
            this.ctrCustomReportResults_Fill_Panel.Size = new System.Drawing.Size(711, 382);
            this.ctrCustomReportResults_Fill_Panel.TabIndex = 0;
            // 
            // lblFeedback
            // 
            this.lblFeedback.AutoSize = true;
            this.lblFeedback.Location = new System.Drawing.Point(3, 3);
            this.lblFeedback.Name = "lblFeedback";
            this.lblFeedback.Size = new System.Drawing.Size(80, 13);
            this.lblFeedback.TabIndex = 1;
            this.lblFeedback.Text = "User Feedback";
            // 
            // ctrCustomReportCloud
            // 
            this.ctrCustomReportCloud.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.ctrCustomReportCloud.Location = new System.Drawing.Point(3, 22);
            this.ctrCustomReportCloud.Size = new System.Drawing.Size(705, 339);
            // 
            // _ctrCustomReportResults_Toolbars_Dock_Area_Left
            // 
            this._ctrCustomReportResults_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrCustomReportResults_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ctrCustomReportResults_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ctrCustomReportResults_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrCustomReportResults_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._ctrCustomReportResults_Toolbars_Dock_Area_Left.Name = "_ctrCustomReportResults_Toolbars_Dock_Area_Left";
            this._ctrCustomReportResults_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 382);
            this._ctrCustomReportResults_Toolbars_Dock_Area_Left.ToolbarsManager = this.toolbarsManager;
            // 
            // _ctrCustomReportResults_Toolbars_Dock_Area_Right
            // 
            this._ctrCustomReportResults_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrCustomReportResults_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ctrCustomReportResults_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ctrCustomReportResults_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrCustomReportResults_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(711, 0);
            this._ctrCustomReportResults_Toolbars_Dock_Area_Right.Name = "_ctrCustomReportResults_Toolbars_Dock_Area_Right";
            this._ctrCustomReportResults_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 382);
            this._ctrCustomReportResults_Toolbars_Dock_Area_Right.ToolbarsManager = this.toolbarsManager;
            // 
            // _ctrCustomReportResults_Toolbars_Dock_Area_Top
            // 
            this._ctrCustomReportResults_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrCustomReportResults_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ctrCustomReportResults_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ctrCustomReportResults_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrCustomReportResults_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ctrCustomReportResults_Toolbars_Dock_Area_Top.Name = "_ctrCustomReportResults_Toolbars_Dock_Area_Top";
            this._ctrCustomReportResults_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(711, 0);
            this._ctrCustomReportResults_Toolbars_Dock_Area_Top.ToolbarsManager = this.toolbarsManager;
            // 
            // _ctrCustomReportResults_Toolbars_Dock_Area_Bottom
            // 
            this._ctrCustomReportResults_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrCustomReportResults_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ctrCustomReportResults_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ctrCustomReportResults_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrCustomReportResults_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 382);
            this._ctrCustomReportResults_Toolbars_Dock_Area_Bottom.Name = "_ctrCustomReportResults_Toolbars_Dock_Area_Bottom";
            this._ctrCustomReportResults_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(711, 0);
            this._ctrCustomReportResults_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.toolbarsManager;
            // 
            // ctrCustomReportResults
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ctrCustomReportResults_Fill_Panel);
            this.Controls.Add(this._ctrCustomReportResults_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ctrCustomReportResults_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ctrCustomReportResults_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ctrCustomReportResults_Toolbars_Dock_Area_Bottom);
            this.Name = "ctrCustomReportResults";
            this.Size = new System.Drawing.Size(711, 382);
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
            this.ctrCustomReportResults_Fill_Panel.ClientArea.ResumeLayout(false);
            this.ctrCustomReportResults_Fill_Panel.ClientArea.PerformLayout();
            this.ctrCustomReportResults_Fill_Panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
