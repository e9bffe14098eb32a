/*
 * Shows the current user's saved favorites for one module as a top-down list of links, and
 * clicking a link navigates the dashboard to that favorite's constant. Saved rows hold only a
 * numeric key, which is resolved through the shared favorites catalogue. A row is shown only if
 * its key is in the catalogue and the user is permitted that constant.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.Favorites
{
    public partial class ctrFavoritesContent : CtrDashboardContent
    {
        private delegate void RefreshDelegate();
        private readonly Module _module;
        #region Private Data Fields

        /// <summary>
        /// Holds the user's saved favorite rows; the configure dialog edits this same table.
        /// </summary>
        Business.Favorites _favorites = new Business.Favorites();

        #endregion

        #region Constructors

        public ctrFavoritesContent(Module module)
        {
            InitializeComponent();
            new Share.TabOrderManager(this).SetTabOrder(Share.TabOrderManager.TabScheme.AcrossFirst);
            _module = module;
            BeginRefreshContent();
        }

        #endregion

        #region Event Handlers

        private static void LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The tag was set to the row's key during refresh, and refresh only creates links for
            // keys found in the catalogue.
            int navKey = (int)e.Link.Tag;
            String navConstant = FavoritesCollection.Instance[navKey].NavConstant;
            CAB.WorkItemRegistry.Instance.DashboardWI.ChangeNavigation(navConstant);

        }

        #endregion
        public override void RefreshContent()
        {
            // When called from a thread other than the control's, this re-runs itself on the UI
            // thread and returns.
            if (InvokeRequired)
            {
                Invoke(new RefreshDelegate(RefreshContent));
                return;
            }

            // Disposing a child control removes it from its parent's collection, so the count
            // drops on each pass and the loop ends.
            while (pnlFlowLayout.Controls.Count > 0)
            {
                pnlFlowLayout.Controls[0].Dispose();
            }
            pnlFlowLayout.Controls.Clear();
            _favorites.GetBySearchCriteria(TWUser.Instance.EntityId, _module);
            // Links are added in the order of this sort column, not in catalogue order.
            DataView dataView = new DataView(_favorites.DataTable) { Sort = _favorites.DataTable.sortingKeyColumn.ColumnName };
            foreach (DataRowView favoriteRow in dataView)
            {
                dsFavorites.FavoritesRow favorite = (dsFavorites.FavoritesRow)favoriteRow.Row;
                Favorite f = FavoritesCollection.Instance[favorite.navKey];
                if (f == null)
                {
                    continue;
                }
                bool blnShowItem = TWUser.Instance.Permitted(f.NavConstant);

                if (blnShowItem)
                {
                    LinkLabel link = new LinkLabel { Text = FavoritesCollection.Instance[favorite.navKey].Name };
                    link.LinkClicked += LinkClicked;
                    link.Links[0].Tag = favorite.navKey;
                    link.AutoSize = true;
                    link.Margin = new Padding(3);

                    Invoke(new MethodInvoker(() =>
                                           {
                                               pnlFlowLayout.Controls.Add(link);
                                           }));

                }
            }
        }

        public override void ShowConfigureDialog()
        {
            FavoritesDialog dlg = new FavoritesDialog(_favorites, _module);
            DialogResult dr = dlg.ShowDialog();
            if (dr != DialogResult.OK)
            {
                // Cancelling rolls back edits the dialog made to the shared table; OK saves them
                // and rebuilds the links.
                _favorites.DataTable.RejectChanges();
            }
            else
            {
                _favorites.Update();
                RefreshContent();
            }
            dlg.Dispose();
            
        }
    }
}
