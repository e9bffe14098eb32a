/*
 * Shows the stockpoint hierarchy as a tree rooted at the user's permitted stockpoint and makes the
 * selected node the user's pinned stockpoint. On load the entity list is filled and BuildTree adds
 * nodes depth first through the recursive PopulateTreeView. Selecting a node updates the user and
 * the session, publishes the new stockpoint, reloads the grid value lists and publishes a new form
 * title. When the stockpoint list changes, the tree is rebuilt from a fresh entity list and the
 * earlier selection is restored. The isLoading flag stops that rebuild from being treated as a
 * user selection.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.CompositeUI.SmartParts;
using Infragistics.Win.UltraWinTree;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Lists;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Users.Contracts;
using GARMEVIO.Library.Logging;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.Share.ValueList;

namespace GARMEVIO.Enterprise.Views.OrgTree
{
    [SmartPart]
    public class ctrOrgTree : TWUserControl
    {
        /// <summary>
        /// Cached entity rows that both tree builders filter through DataViews; the cache is
        /// replaced on each refresh.
        /// </summary>
        private dsEntityView.TWEntitiesDataTable TWEntities;

        /// <summary>
        /// Parameterless delegate that RefreshOrgTree uses to marshal itself onto the UI thread
        /// with Invoke.
        /// </summary>
        private delegate void Void();
        private Guid currentStockpoint;
        private UltraTree ultraTree1;
        private IContainer components = null;

        [EventPublication("topic://Core/CurrentStockpointChangeEvent", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<Guid>> StockpointUpdateEvent;

        [EventPublication("FormTitleChangeEvent", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<string>> FormTitleChangeEvent;

        /// <summary>
        /// The broker delivers this on the UI thread, and RefreshOrgTree checks InvokeRequired
        /// again for direct callers.
        /// </summary>
        [EventSubscription("topic://Core/StockpointListChangedEvent", Thread = ThreadOption.UserInterface)]
        public void RefreshOrgTree(object sender, EventArgs e)
        {
            RefreshOrgTree();
        }

        /// <summary>
        /// True only while RefreshOrgTree rebuilds the tree, so selections made in code do not
        /// re-pin the stockpoint or raise events.
        /// </summary>
        private bool isLoading = false;

        public ctrOrgTree()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        private void ctrOrgTree_Load(object sender, EventArgs e)
        {
            Ioc.Resolve<ILog>().Debug("Load org tree");
            currentStockpoint = TWUser.Instance.CurrentStockpointId;

            IListItem entities = ListItemFactory.GetListItem(ListType.Entities);

            // Uses the same fill arguments as RefreshOrgTree, so the first build and later
            // rebuilds see the same rows.
            entities.Fill(null, true, GARMEVIO.Enterprise.Business.Lists.Share.ListOptions.RespectVisibility, true);

            TWEntities = (dsEntityView.TWEntitiesDataTable)entities.DataTable;

            BuildTree();


            ultraTree1.ExpandAll();
        }

        private void ultraTree1_AfterSelect(object sender, SelectEventArgs e)
        {
            
            // Only the first new selection is used, and nothing happens while a rebuild is in
            // progress.
            if (e.NewSelections.Count > 0 && !isLoading)
            {
                Ioc.Resolve<ILog>().Debug("Change pinned stockpoint");
                // Node keys hold twEntityId strings, so the key converts straight back to the
                // stockpoint Guid.
                TWUser.Instance.CurrentStockpointId = new Guid(e.NewSelections[0].Key);

                // A failure in the session update, the event or the value list reload is submitted
                // as an error but does not stop the title update below.
                try
                { 
                    Ioc.Resolve<ISessionsService>().SetSessionPinnedLocationById(TWUser.Instance.SessionId, TWUser.Instance.CurrentStockpointId);
                    
                    if (StockpointUpdateEvent != null)
                    {
                        StockpointUpdateEvent(this, new DataEventArgs<Guid>(new Guid(e.NewSelections[0].Key)));
                    }

                    UltraGridValueListObserver.Instance.Reload();
                }
                catch (Exception ex)
                {
                    ex.Source = "Caught in StockpointUpdateEvent";
                    Errors.Submit(ex, ErrorCode.Unexpected);
                }

                // Set main form title <permitted stockpoint name> - <username>
                try
                {
                    if (FormTitleChangeEvent != null)
                    {
                        // For example, node text "Store A" with first name "First" and last name
                        // "Last" gives "Store A - First Last".
                        string title = $@"{e.NewSelections[0].Text} - {TWUser.Instance.FirstName} {TWUser.Instance.LastName}";

                        FormTitleChangeEvent(this, new DataEventArgs<string>(title));
                    }
                }
                catch (Exception ex)
                {
                    ex.Source = "Caught in FormTitleChangeEvent";
                    Errors.Submit(ex, ErrorCode.Unexpected);
                }


            }
        }

        

        private void BuildTree()
        {
            DataView dataview = new DataView(TWEntities);            
            // The root is the row whose id is the permitted stockpoint and which is flagged as a
            // stockpoint; reading dataview[0] throws if no such row exists.
            dataview.RowFilter = " twEntityId = '" + TWUser.Instance.PermittedStockpointId + "' and (stockpoint = 'true')";

            UltraTreeNode treeNode = new UltraTreeNode();
            treeNode.Text = dataview[0]["description"].ToString();
            treeNode.Key = dataview[0]["twEntityId"].ToString();

            ultraTree1.Nodes.Add(treeNode);

            
            // Fills every level below the root.
            PopulateTreeView(dataview[0]["twEntityId"].ToString(), ref treeNode);
        }

        private void PopulateTreeView(string parentId, ref UltraTreeNode treeNode)
        {
            DataView dataview = new DataView(TWEntities);

            // Children of a parent are the stockpoints plus entities of type 'G', sorted by
            // description.
            dataview.RowFilter = " parentId = '" + parentId + "' and (stockpoint = 'true' or entityType = 'G')" ;

            dataview.Sort = " description ";

            foreach (DataRowView row in dataview)
            {
                UltraTreeNode node = new UltraTreeNode();

                node.Text = row["description"].ToString();

                node.Key = row["twEntityId"].ToString();

                treeNode.Nodes.Add(node);

                

                // Marks the node for the user's current stockpoint as selected while the tree is
                // being built.
                if(node.Key == TWUser.Instance.CurrentStockpointId.ToString())
                {
                    node.Selected = true;
                }


                // Entities of type 'L' get the warehouse icon.
                if (row["entityType"].ToString() == "L")
                {
                    node.LeftImages.Add(global::GARMEVIO.Enterprise.Views.Share.imagesIcons.warehouse_gif);
                }
                

                //populate child node
                PopulateTreeView(row["twEntityId"].ToString(), ref node);

            }
            

        }

        private void RefreshOrgTree()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Void(this.RefreshOrgTree));
            }
            else
            {
                // Nothing has been built yet, so there is no selection to keep.
                if (ultraTree1.Nodes.Count == 0)
                {
                    return;
                }

                // Selects the root when nothing is selected, so a key can always be read below.
                if (ultraTree1.SelectedNodes.Count == 0)
                {
                    ultraTree1.Nodes[0].Selected = true;
                }

                //hold causes of refreshing
                isLoading = true;

                //hold current node key				
                string key = ultraTree1.SelectedNodes[0].Key;

                IListItem entities = ListItemFactory.GetListItem(ListType.Entities);
                entities.Fill(null, true, GARMEVIO.Enterprise.Business.Lists.Share.ListOptions.RespectVisibility, true);

                TWEntities = (dsEntityView.TWEntitiesDataTable)entities.DataTable;

                // The old nodes are cleared before BuildTree, otherwise a second root and a second
                // set of nodes would be added.
                ultraTree1.Nodes.Clear();
                BuildTree();
                ultraTree1.ExpandAll();

                // If the previous selection cannot be restored in the new tree, the error is
                // submitted and a debug assertion fires, but isLoading is still reset afterwards.
                try
                {
                    //Lockdown point selection					
                    ultraTree1.GetNodeByKey(key).Selected = true;
                }
                catch(Exception ex)
                {
                    Errors.Submit(ex, ErrorCode.Unexpected);
                    System.Diagnostics.Debug.Fail("unable to get selected SL when refreshing org tree", ex.ToString());
                }

                //turn off flag
                isLoading = false;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet1 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            ultraTree1 = new Infragistics.Win.UltraWinTree.UltraTree();
            ((System.ComponentModel.ISupportInitialize)(ultraTree1)).BeginInit();
            SuspendLayout();
            // 
            // ultraTree1
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            ultraTree1.Appearance = appearance1;
            appearance2.FontData.BoldAsString = "False";
            appearance2.FontData.ItalicAsString = "False";
            ultraTreeColumnSet1.CellAppearance = appearance2;
            ultraTree1.ColumnSettings.RootColumnSet = ultraTreeColumnSet1;
            ultraTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraTree1.HideSelection = false;
            ultraTree1.Location = new System.Drawing.Point(0, 0);
            ultraTree1.Name = "ultraTree1";
            ultraTree1.Size = new System.Drawing.Size(125, 125);
            ultraTree1.TabIndex = 0;
            ultraTree1.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(ultraTree1_AfterSelect);
            // 
            // ctrOrgTree
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.Window;
            Controls.Add(ultraTree1);
            MinimumSize = new System.Drawing.Size(125, 125);
            Name = "ctrOrgTree";
            Size = new System.Drawing.Size(125, 125);
            Load += new System.EventHandler(ctrOrgTree_Load);
            ((System.ComponentModel.ISupportInitialize)(ultraTree1)).EndInit();
            ResumeLayout(false);

        }
    }
}
