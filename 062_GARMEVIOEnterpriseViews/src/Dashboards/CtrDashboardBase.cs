/*
 * Builds the shared dashboard frame that the module dashboards here derive from. It has a top row
 * of Favorites, Message Center and a top-right section, a full-width KPI section below that, and a
 * bottom split container with a left and a right section. The constructor builds this layout, sets
 * the tab order and fills the Message Center. It leaves the content of the other five sections to
 * the subclass constructors, which run after it. NotifyOfCabEvent passes an event name to the
 * content of all six sections.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.Kpi;
using GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.Chart;
using GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.Gauge;
using GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.Favorites;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.Dashboards.Sections;
using GARMEVIO.Enterprise.Business.Dashboards;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.Messages;


namespace GARMEVIO.Enterprise.Views.Dashboards
{
    public class CtrDashboardBase : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        //Second Row
        protected Sections.CtrDashboardSection DashboardSectionKpi;

        //Third Row
        private SplitContainer BottomSplitContainer;
        protected Sections.CtrDashboardSection DashboardSectionLeft;
        protected Sections.CtrDashboardSection DashboardSectionRight;

        //First Row
        protected Sections.CtrDashboardSection DashboardSectionFavorites;
        protected Sections.CtrDashboardSection DashboardSectionMessageCenter;
        /// <summary>
        /// This section is public, unlike the others, so code outside the class hierarchy can reach
        /// the top-right section.
        /// </summary>
        public Sections.CtrDashboardSection DashboardSectionTopRight;


        public CtrDashboardBase()
        {
            this.InitializeComponent();

            TabOrderManager manager = new TabOrderManager(this);
            manager.SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);

            this.DashboardSectionMessageCenter.Title = "Message Center";
            this.DashboardSectionMessageCenter.Content = new CtrMessageCenter();

        }
        /// <summary>
        /// Calls Content on every section directly, so each section needs content assigned first;
        /// the subclasses here assign the five that the base leaves open.
        /// </summary>
        public void NotifyOfCabEvent(string eventType)
        {
            this.DashboardSectionFavorites.Content.NotifyOfCabEvent(eventType);
            this.DashboardSectionTopRight.Content.NotifyOfCabEvent(eventType);
            this.DashboardSectionKpi.Content.NotifyOfCabEvent(eventType);
            this.DashboardSectionRight.Content.NotifyOfCabEvent(eventType);
            this.DashboardSectionLeft.Content.NotifyOfCabEvent(eventType);
            this.DashboardSectionMessageCenter.Content.NotifyOfCabEvent(eventType);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Top-right is anchored Top and Right, so it follows the right edge on resize while
        /// Message Center stretches; the bottom splitter is fixed at 398 of 810 pixels.
        /// </summary>
        private void InitializeComponent()
        {
            this.BottomSplitContainer = new System.Windows.Forms.SplitContainer();
            this.DashboardSectionLeft = new GARMEVIO.Enterprise.Views.Dashboards.Sections.CtrDashboardSection();
            this.DashboardSectionRight = new GARMEVIO.Enterprise.Views.Dashboards.Sections.CtrDashboardSection();
            this.DashboardSectionTopRight = new GARMEVIO.Enterprise.Views.Dashboards.Sections.CtrDashboardSection();
            this.DashboardSectionMessageCenter = new GARMEVIO.Enterprise.Views.Dashboards.Sections.CtrDashboardSection();
            this.DashboardSectionFavorites = new GARMEVIO.Enterprise.Views.Dashboards.Sections.CtrDashboardSection();
            this.DashboardSectionKpi = new GARMEVIO.Enterprise.Views.Dashboards.Sections.CtrDashboardSection();
            this.BottomSplitContainer.Panel1.SuspendLayout();
            this.BottomSplitContainer.Panel2.SuspendLayout();
            this.BottomSplitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // BottomSplitContainer
            // 
            this.BottomSplitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BottomSplitContainer.IsSplitterFixed = true;
            this.BottomSplitContainer.Location = new System.Drawing.Point(4, 378);
            this.BottomSplitContainer.Name = "BottomSplitContainer";
            // 
            // BottomSplitContainer.Panel1
            // 
            this.BottomSplitContainer.Panel1.Controls.Add(this.DashboardSectionLeft);
            // 
            // BottomSplitContainer.Panel2
            // 
            this.BottomSplitContainer.Panel2.Controls.Add(this.DashboardSectionRight);
            this.BottomSplitContainer.Size = new System.Drawing.Size(810, 238);
            this.BottomSplitContainer.SplitterDistance = 398;
            this.BottomSplitContainer.TabIndex = 7;
            // 
            // DashboardSectionLeft
            // 
            this.DashboardSectionLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DashboardSectionLeft.BackColor = System.Drawing.Color.White;
            this.DashboardSectionLeft.Location = new System.Drawing.Point(3, 3);
            this.DashboardSectionLeft.MinimumSize = new System.Drawing.Size(150, 100);
            this.DashboardSectionLeft.Name = "DashboardSectionLeft";
            this.DashboardSectionLeft.RefreshLinkText = "Load";
            this.DashboardSectionLeft.Size = new System.Drawing.Size(392, 232);
            this.DashboardSectionLeft.TabIndex = 5;
            this.DashboardSectionLeft.Title = "DashboardSectionLeft";
            // 
            // DashboardSectionRight
            // 
            this.DashboardSectionRight.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DashboardSectionRight.BackColor = System.Drawing.Color.White;
            this.DashboardSectionRight.Location = new System.Drawing.Point(3, 3);
            this.DashboardSectionRight.MinimumSize = new System.Drawing.Size(150, 100);
            this.DashboardSectionRight.Name = "DashboardSectionRight";
            this.DashboardSectionRight.RefreshLinkText = "Load";
            this.DashboardSectionRight.Size = new System.Drawing.Size(400, 232);
            this.DashboardSectionRight.TabIndex = 6;
            this.DashboardSectionRight.Title = "DashboardSectionRight";
            // 
            // DashboardSectionTopRight
            // 
            this.DashboardSectionTopRight.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.DashboardSectionTopRight.BackColor = System.Drawing.Color.White;
            this.DashboardSectionTopRight.Location = new System.Drawing.Point(588, 3);
            this.DashboardSectionTopRight.MinimumSize = new System.Drawing.Size(150, 100);
            this.DashboardSectionTopRight.Name = "DashboardSectionTopRight";
            this.DashboardSectionTopRight.RefreshLinkText = "Load";
            this.DashboardSectionTopRight.Size = new System.Drawing.Size(221, 148);
            this.DashboardSectionTopRight.TabIndex = 10;
            this.DashboardSectionTopRight.Title = "DashboardSectionTopRight";
            // 
            // DashboardSectionMessageCenter
            // 
            this.DashboardSectionMessageCenter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DashboardSectionMessageCenter.BackColor = System.Drawing.Color.White;
            this.DashboardSectionMessageCenter.Location = new System.Drawing.Point(305, 3);
            this.DashboardSectionMessageCenter.MinimumSize = new System.Drawing.Size(150, 100);
            this.DashboardSectionMessageCenter.Name = "DashboardSectionMessageCenter";
            this.DashboardSectionMessageCenter.RefreshLinkText = "Load";
            this.DashboardSectionMessageCenter.Size = new System.Drawing.Size(277, 148);
            this.DashboardSectionMessageCenter.TabIndex = 9;
            this.DashboardSectionMessageCenter.Title = "Message Center";
            // 
            // DashboardSectionFavorites
            // 
            this.DashboardSectionFavorites.BackColor = System.Drawing.Color.White;
            this.DashboardSectionFavorites.Location = new System.Drawing.Point(7, 3);
            this.DashboardSectionFavorites.MinimumSize = new System.Drawing.Size(150, 100);
            this.DashboardSectionFavorites.Name = "DashboardSectionFavorites";
            this.DashboardSectionFavorites.RefreshLinkText = "Load";
            this.DashboardSectionFavorites.Size = new System.Drawing.Size(292, 148);
            this.DashboardSectionFavorites.TabIndex = 8;
            this.DashboardSectionFavorites.Title = "Favorites";
            // 
            // DashboardSectionKpi
            // 
            this.DashboardSectionKpi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DashboardSectionKpi.BackColor = System.Drawing.Color.White;
            this.DashboardSectionKpi.Location = new System.Drawing.Point(7, 157);
            this.DashboardSectionKpi.MinimumSize = new System.Drawing.Size(150, 100);
            this.DashboardSectionKpi.Name = "DashboardSectionKpi";
            this.DashboardSectionKpi.RefreshLinkText = "Load";
            this.DashboardSectionKpi.Size = new System.Drawing.Size(802, 215);
            this.DashboardSectionKpi.TabIndex = 4;
            this.DashboardSectionKpi.Title = "Key Performance Indicators";
            // 
            // CtrDashboardBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.DashboardSectionTopRight);
            this.Controls.Add(this.DashboardSectionMessageCenter);
            this.Controls.Add(this.DashboardSectionFavorites);
            this.Controls.Add(this.BottomSplitContainer);
            this.Controls.Add(this.DashboardSectionKpi);
            this.Name = "CtrDashboardBase";
            this.Size = new System.Drawing.Size(819, 619);
            this.BottomSplitContainer.Panel1.ResumeLayout(false);
            this.BottomSplitContainer.Panel2.ResumeLayout(false);
            this.BottomSplitContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
