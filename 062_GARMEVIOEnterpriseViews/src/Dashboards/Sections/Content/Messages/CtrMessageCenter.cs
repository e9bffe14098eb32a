/*
 * Dashboard message panel that lists messages as link labels in a top-down flow panel.
 * RefreshContent rebuilds the shared _links list in order: persisted messages for the user's
 * organisation, tagged with their message id, then local notices for overdue tools, low asset
 * levels and open work orders, then a decommission notice carrying its loaded view. UpdateLinks
 * swaps the list into the panel on the UI thread. On a click, a Guid tag routes to the
 * persisted-message handler and any other tag is read as a MessageType. Stockpoint-change events
 * refresh or clear the panel according to the AutoloadDashboard flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.LowLevels;
using GARMEVIO.Enterprise.Business.Service;
using GARMEVIO.Enterprise.Business.Tools;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Share;
using IFlagsAdapter = GARMEVIO.Enterprise.Data.Interfaces.IFlagsAdapter;

namespace GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.Messages
{
    public class CtrMessageCenter : CtrDashboardContent
    {
        private delegate void RefreshDelegate();
        
        /// <summary>
        /// Reused across refreshes: GetByOrgId reloads it, and persisted-message clicks look their
        /// rows up in it.
        /// </summary>
        private readonly MessagesView _messages = new MessagesView();
        /// <summary>
        /// Replaced with a new list on every RefreshContent; it holds labels that UpdateLinks has
        /// not yet added to the panel.
        /// </summary>
        private List<LinkLabel> _links;

        private FlowLayoutPanel pnlFlowLayout;
        private IContainer components = null;

        public CtrMessageCenter() : base()
        {
            InitializeComponent();
            new TabOrderManager(this).SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);
        }

        private void LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (_IsPersistedMessage(e.Link))
            {
                LinkClicked_PersistedMsg(e.Link);
            }
            else
            {
                LinkClicked_LocalMsg(e.Link);
            }
        }

        /// <summary>
        /// Local notices are tagged with a MessageType value, so only a Guid tag marks a persisted
        /// message.
        /// </summary>
        private bool _IsPersistedMessage(LinkLabel.Link link)
        {
            return link.Tag is Guid;
        }
        
        /// <summary>
        /// A row with no organisation id counts as a system message; its label is drawn bold in
        /// window-text colour without underline, and clicks on it do nothing.
        /// </summary>
        private bool _IsSystemMessage(dsMessagesView.MessagesViewRow message)
        {
            return message.IsorgIdNull();
        }

        private void LinkClicked_LocalMsg(LinkLabel.Link link)
        {
            // The unboxing cast throws if the tag is neither a Guid nor a MessageType; MessageType
            // values without a case here are ignored.
            MessageType msgType = (MessageType)link.Tag;

            switch (msgType)
            {
                case MessageType.ToolsPastReturnDate:
                    WorkItemRegistry.Instance.DashboardWI.ShowToolBrowser_ToolsPastReturnDate();
                    break;

                case MessageType.AssetsWithLowLevels:
                    WorkItemRegistry.Instance.DashboardWI.ShowLowLevelBrowser();
                    break;

                case MessageType.OpenWorkOrders:
                    WorkItemRegistry.Instance.DashboardWI.ShowWorkOrderBrowser_OpenWorkOrders();
                    break;

                case MessageType.LocationDecommission:
                    var ctrDecommission = new CtrDecommissions(link.LinkData as DecommissionsView);
                    // The decommission view arrives through LinkData, set in
                    // RefreshContent_RemoteMessages; the delegate passed to ShowDialog refreshes
                    // this panel.
                    ctrDecommission.ShowDialog("Locations to be Decommissioned", delegate { this.RefreshContent(); }, null);
                    break;
                    
            }
            
        }

        private void LinkClicked_PersistedMsg(LinkLabel.Link link)
        {
            // Looks the row up by its Guid tag among the messages loaded by the latest refresh.
            dsMessagesView.MessagesViewRow row = _messages.FindByMessageId((Guid) link.Tag);

            if (_IsSystemMessage(row))
            {
                return;
            }

            // Only non-system messages whose record type is Stockpoints navigate; a null record
            // type or any other value does nothing.
            RecordType? recordType = null;

            if (!row.IsrecordTypeIdNull())
            {
                recordType = (RecordType) row.recordTypeId;
            } 
            
            if (recordType == RecordType.Stockpoints)
            {
                WorkItemRegistry.Instance.DashboardWI.ChangeNavigation("sec_00_55_00_ViewLowLevels");
            }
        }

        /// <summary>
        /// Same flag rule as the chart section: a refresh when AutoloadDashboard is true, otherwise
        /// the links are cleared.
        /// </summary>
        public override void NotifyOfCabEvent(string eventType)
        {
            base.NotifyOfCabEvent(eventType);

            if (eventType == "topic://Core/CurrentStockpointChangeEvent")
            {
                var flagsAdapter = Ioc.Resolve<IFlagsAdapter>();

                var autoloadCurrentStockpointDashboard = flagsAdapter.GetFlag("AutoloadDashboard", false);

                if (autoloadCurrentStockpointDashboard)
                {
                    BeginRefreshContent();
                }
                else
                {
                    ClearContents();
                }
            }
        }

        public override void RefreshContent()
        {
            // Old labels stay in the panel until UpdateLinks clears them, so the panel keeps its
            // previous links while this method builds the new ones.
            _messages.GetByOrgId(TWUser.Instance.OrgId);
            
            _links = new List<LinkLabel>();

            foreach (dsMessagesView.MessagesViewRow messagesViewRow in _messages.DataTable)
            {
                var link = _CreateLinkLabel(messagesViewRow.message, messagesViewRow.messageId, messagesViewRow);
                _links.Add(link);
            }

            // This order sets the display order: persisted messages, then local notices, then the
            // decommission notice.
            RefreshContent_LocalMessages();
            RefreshContent_RemoteMessages();

            UpdateLinks();
        }

        /// <summary>
        /// Each check queries its data separately, and each true result appends one notice tagged
        /// with its MessageType.
        /// </summary>
        private void RefreshContent_LocalMessages()
        {
            if (AreSomeToolsOutPastTheirReturnDate())
            {
                var link = _CreateLinkLabel("There are tools out past their return date", MessageType.ToolsPastReturnDate, null);

                _links.Add(link);
            }

            StockLevelsView stockLevelsView = new StockLevelsView();
            if (stockLevelsView.AreSomeAssetsLow())
            {
                var link = _CreateLinkLabel("There are assets with low levels", MessageType.AssetsWithLowLevels, null);

                _links.Add(link);
            }

            WorkOrders workOrders = new WorkOrders();
            if (workOrders.OpenWorkOrdersExist())
            {
                var link = _CreateLinkLabel("There are tools needing to be serviced", MessageType.OpenWorkOrders, null);
                _links.Add(link);
            }

        }

        private void RefreshContent_RemoteMessages()
        {
            DecommissionsView decommissionsView = new DecommissionsView();
            decommissionsView.Load();
            

            if (decommissionsView.HasDecommissions)
            {
                var link = _CreateLinkLabel("There are locations to be decommissioned", MessageType.LocationDecommission,
                    null);
                // A new label has a single link covering its whole text, and its LinkData carries
                // the view to LinkClicked_LocalMsg.
                link.Links[0].LinkData = decommissionsView;
                 _links.Add(link);
            }

        }

        /// <summary>
        /// Queries tools at the current stockpoint, with kit contents included and expanded,
        /// limited to those past their return date; any returned row counts as overdue.
        /// </summary>
        private bool AreSomeToolsOutPastTheirReturnDate()
        {
            ToolBrowserCriteria toolBrowserCriteria = new ToolBrowserCriteria
            {
                FilterBasedOnCurrentStockpoint = true,
                IncludeKitContents = true,
                IsExpanded = true,
                PastReturnDateOnly = true
            };

            ToolBrowserView toolBrowserView = new ToolBrowserView();
            toolBrowserView.Get(toolBrowserCriteria);

            return toolBrowserView.DataTable.Count > 0;
        }

        private void UpdateLinks()
        {
            // When called off the UI thread, re-runs itself there through Invoke before touching
            // the panel.
            if (InvokeRequired)
            {
                Invoke(new RefreshDelegate(UpdateLinks));
                return;
            }

            // Layout is suspended so that removing the old labels and adding the new batch settle
            // in one layout pass.
            SuspendLayout();

            _ClearLinks();

            pnlFlowLayout.Controls.AddRange(_links.ToArray());

            ResumeLayout();
        }

        public override void ShowConfigureDialog()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        private LinkLabel _CreateLinkLabel(string text, object tag, dsMessagesView.MessagesViewRow row)
        {
            var linkLabel = new LinkLabel {Text = text};
            linkLabel.LinkClicked += LinkClicked;
            // Setting Text gives the label one link spanning the whole text, so Links[0] is where
            // the routing tag goes.
            linkLabel.Links[0].Tag = tag;
            linkLabel.AutoSize = true;
            linkLabel.Margin = new Padding(3);

            if (row != null && _IsSystemMessage(row))
            {
                // Each system message gets its own Font object, which _ClearLinks later finds by
                // reference comparison with the panel's font and disposes.
                linkLabel.Font = new Font(linkLabel.Font, FontStyle.Bold);
                linkLabel.LinkColor = SystemColors.WindowText;
                linkLabel.LinkBehavior = LinkBehavior.NeverUnderline;
            }

            return linkLabel;
        }

        /// <summary>
        /// Empties the panel without reloading; _links is left as it is.
        /// </summary>
        public override void ClearContents()
        {
            _ClearLinks();
        }

        private void _ClearLinks()
        {
            // A font differing from the panel's was set on the label and is owned by it.
            var oldControls = new List<Control>();
            var ownFonts = new List<Font>();
            foreach (Control control in pnlFlowLayout.Controls)
            {
                oldControls.Add(control);
                if (!ReferenceEquals(control.Font, pnlFlowLayout.Font))
                {
                    ownFonts.Add(control.Font);
                }
            }

            // The panel is emptied first so that it never holds disposed children.
            pnlFlowLayout.Controls.Clear();

            foreach (Control control in oldControls)
            {
                var linkLabel = control as LinkLabel;
                if (linkLabel != null)
                {
                    // Unhooked so each disposed label no longer refers to this control's handler.
                    linkLabel.LinkClicked -= LinkClicked;
                }
                control.Dispose();
            }

            // Fonts are disposed only after the labels that used them have been disposed.
            foreach (Font font in ownFonts)
            {
                font.Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlFlowLayout = new FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // pnlFlowLayout
            // 
            this.pnlFlowLayout.AutoScroll = true;
            this.pnlFlowLayout.Dock = DockStyle.Fill;
            this.pnlFlowLayout.FlowDirection = FlowDirection.TopDown;
            this.pnlFlowLayout.Location = new Point(0, 0);
            this.pnlFlowLayout.Name = "pnlFlowLayout";
            this.pnlFlowLayout.Size = new Size(147, 129);
            this.pnlFlowLayout.TabIndex = 0;
            this.pnlFlowLayout.WrapContents = false;
            // 
            // CtrMessageCenter
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pnlFlowLayout);
            this.Name = "CtrMessageCenter";
            this.Size = new Size(147, 129);
            this.ResumeLayout(false);
        }
    }

}
