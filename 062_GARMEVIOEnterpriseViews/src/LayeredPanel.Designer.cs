using System.ComponentModel;

namespace GARMEVIO.Enterprise.Views
{
    partial class LayeredPanel
    {
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ShadowPanel = new System.Windows.Forms.Panel();
            this.FrontPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // ShadowPanel
            // 
            this.ShadowPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ShadowPanel.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ShadowPanel.Location = new System.Drawing.Point(15, 15);
            this.ShadowPanel.Margin = new System.Windows.Forms.Padding(5);
            this.ShadowPanel.Name = "ShadowPanel";
            this.ShadowPanel.Size = new System.Drawing.Size(790, 492);
            this.ShadowPanel.TabIndex = 0;
            // 
            // FrontPanel
            // 
            this.FrontPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FrontPanel.BackColor = System.Drawing.Color.White;
            this.FrontPanel.Location = new System.Drawing.Point(10, 10);
            this.FrontPanel.Margin = new System.Windows.Forms.Padding(10);
            this.FrontPanel.Name = "FrontPanel";
            this.FrontPanel.Size = new System.Drawing.Size(790, 492);
            this.FrontPanel.TabIndex = 0;
            // 
            // LayeredPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.FrontPanel);
            this.Controls.Add(this.ShadowPanel);
            this.Name = "LayeredPanel";
            this.Size = new System.Drawing.Size(810, 512);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel ShadowPanel;
        private System.Windows.Forms.Panel FrontPanel;
    }
}
