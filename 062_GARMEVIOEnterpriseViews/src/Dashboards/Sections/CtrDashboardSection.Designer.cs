namespace GARMEVIO.Enterprise.Views.Dashboards.Sections {
    partial class CtrDashboardSection {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrDashboardSection));
            this.HeaderPanel = new System.Windows.Forms.Panel();
            this.SectionTitleLabel = new System.Windows.Forms.Label();
            this.ContentBorderPanel = new System.Windows.Forms.Panel();
            this.FooterPanel = new System.Windows.Forms.Panel();
            this.ConfigureLink = new System.Windows.Forms.LinkLabel();
            this.RefreshLink = new System.Windows.Forms.LinkLabel();
            this.ContentPanelPanel = new System.Windows.Forms.Panel();
            this.ContentPanel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.HeaderPanel.SuspendLayout();
            this.ContentBorderPanel.SuspendLayout();
            this.FooterPanel.SuspendLayout();
            this.ContentPanelPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // HeaderPanel
            // 
            this.HeaderPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.HeaderPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("HeaderPanel.BackgroundImage")));
            this.HeaderPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.HeaderPanel.Controls.Add(this.SectionTitleLabel);
            this.HeaderPanel.Location = new System.Drawing.Point(14, 3);
            this.HeaderPanel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.HeaderPanel.Name = "HeaderPanel";
            this.HeaderPanel.Size = new System.Drawing.Size(392, 20);
            this.HeaderPanel.TabIndex = 0;
            // 
            // SectionTitleLabel
            // 
            this.SectionTitleLabel.AutoSize = true;
            this.SectionTitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.SectionTitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SectionTitleLabel.Location = new System.Drawing.Point(3, 3);
            this.SectionTitleLabel.Name = "SectionTitleLabel";
            this.SectionTitleLabel.Size = new System.Drawing.Size(117, 13);
            this.SectionTitleLabel.TabIndex = 0;
            this.SectionTitleLabel.Text = "Lorem Ipsum Dolem";
            // 
            // ContentBorderPanel
            // 
            this.ContentBorderPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ContentBorderPanel.BackColor = System.Drawing.Color.LightGray;
            this.ContentBorderPanel.Controls.Add(this.FooterPanel);
            this.ContentBorderPanel.Controls.Add(this.ContentPanelPanel);
            this.ContentBorderPanel.Location = new System.Drawing.Point(3, 23);
            this.ContentBorderPanel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ContentBorderPanel.Name = "ContentBorderPanel";
            this.ContentBorderPanel.Size = new System.Drawing.Size(414, 272);
            this.ContentBorderPanel.TabIndex = 1;
            // 
            // FooterPanel
            // 
            this.FooterPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.FooterPanel.BackColor = System.Drawing.Color.White;
            this.FooterPanel.Controls.Add(this.ConfigureLink);
            this.FooterPanel.Controls.Add(this.RefreshLink);
            this.FooterPanel.Location = new System.Drawing.Point(3, 244);
            this.FooterPanel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.FooterPanel.Name = "FooterPanel";
            this.FooterPanel.Size = new System.Drawing.Size(408, 25);
            this.FooterPanel.TabIndex = 1;
            // 
            // ConfigureLink
            // 
            this.ConfigureLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ConfigureLink.AutoSize = true;
            this.ConfigureLink.Enabled = false;
            this.ConfigureLink.LinkColor = System.Drawing.Color.Black;
            this.ConfigureLink.Location = new System.Drawing.Point(65, 5);
            this.ConfigureLink.Name = "ConfigureLink";
            this.ConfigureLink.Size = new System.Drawing.Size(52, 13);
            this.ConfigureLink.TabIndex = 1;
            this.ConfigureLink.TabStop = true;
            this.ConfigureLink.Text = "Configure";
            this.ConfigureLink.Visible = false;
            this.ConfigureLink.VisitedLinkColor = System.Drawing.Color.Black;
            this.ConfigureLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ConfigureLink_LinkClicked);
            // 
            // RefreshLink
            // 
            this.RefreshLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.RefreshLink.AutoSize = true;
            this.RefreshLink.LinkColor = System.Drawing.Color.Black;
            this.RefreshLink.Location = new System.Drawing.Point(4, 5);
            this.RefreshLink.Name = "RefreshLink";
            this.RefreshLink.Size = new System.Drawing.Size(31, 13);
            this.RefreshLink.TabIndex = 0;
            this.RefreshLink.TabStop = true;
            this.RefreshLink.Text = "Load";
            this.RefreshLink.VisitedLinkColor = System.Drawing.Color.Black;
            this.RefreshLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RefreshLink_LinkClicked);
            // 
            // ContentPanelPanel
            // 
            this.ContentPanelPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ContentPanelPanel.BackColor = System.Drawing.Color.White;
            this.ContentPanelPanel.Controls.Add(this.ContentPanel);
            this.ContentPanelPanel.Location = new System.Drawing.Point(3, 3);
            this.ContentPanelPanel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.ContentPanelPanel.Name = "ContentPanelPanel";
            this.ContentPanelPanel.Size = new System.Drawing.Size(408, 241);
            this.ContentPanelPanel.TabIndex = 0;
            // 
            // ContentPanel
            // 
            this.ContentPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ContentPanel.Location = new System.Drawing.Point(3, 3);
            this.ContentPanel.Name = "ContentPanel";
            this.ContentPanel.Size = new System.Drawing.Size(402, 235);
            this.ContentPanel.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(11, 20);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel2.Location = new System.Drawing.Point(406, 3);
            this.panel2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(11, 20);
            this.panel2.TabIndex = 2;
            // 
            // CtrDashboardSection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ContentBorderPanel);
            this.Controls.Add(this.HeaderPanel);
            this.MinimumSize = new System.Drawing.Size(150, 100);
            this.Name = "CtrDashboardSection";
            this.Size = new System.Drawing.Size(420, 298);
            this.HeaderPanel.ResumeLayout(false);
            this.HeaderPanel.PerformLayout();
            this.ContentBorderPanel.ResumeLayout(false);
            this.FooterPanel.ResumeLayout(false);
            this.FooterPanel.PerformLayout();
            this.ContentPanelPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel HeaderPanel;
        private System.Windows.Forms.Panel ContentBorderPanel;
        private System.Windows.Forms.Label SectionTitleLabel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;

        private System.Windows.Forms.Panel ContentPanelPanel;
        private System.Windows.Forms.Panel FooterPanel;
        private System.Windows.Forms.LinkLabel ConfigureLink;
        private System.Windows.Forms.LinkLabel RefreshLink;
        private System.Windows.Forms.Panel ContentPanel;
    }
}
