namespace GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.Favorites
{
    partial class ctrFavoritesContent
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
            this.pnlFlowLayout = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // pnlFlowLayout
            // 
            this.pnlFlowLayout.AutoScroll = true;
            this.pnlFlowLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFlowLayout.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlFlowLayout.Location = new System.Drawing.Point(0, 0);
            this.pnlFlowLayout.Name = "pnlFlowLayout";
            this.pnlFlowLayout.Size = new System.Drawing.Size(147, 129);
            this.pnlFlowLayout.TabIndex = 0;
            this.pnlFlowLayout.WrapContents = false;
            // 
            // ctrFavoritesContent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlFlowLayout);
            this.Name = "ctrFavoritesContent";
            this.Size = new System.Drawing.Size(147, 129);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel pnlFlowLayout;
    }
}
