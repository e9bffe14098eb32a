/*
 * Static helpers for forms: a shared set of UltraGrid key mappings, fixed-text message boxes,
 * showing the current stock location in a combo box, and a permission check that explains a
 * refusal. The key mapping list is built on first use, and the same GridKeyActionMapping instances
 * are added to each grid passed to AddDefaultKeyActionMapping. Message texts and titles are
 * private constants. SetStockLocation and HasPermissionExplainIfNot read the current user through
 * TWUser.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Diagnostics;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;

namespace GARMEVIO.Enterprise.Views.Share
{
    public static class UIUtility
    {
        private const string ConnectionMessage = "Could not load data, possibly due an internet connection problem.";
        private const string ConnectionTitle = "Loading Data Failed";
        private const string OldDataAndCodeMsg = "There was an error loading data. Please try again or contact support if this problem persists";
        private const string OldDataAndCodeTitle = "Loading Data Failed";
        private const string DeleteRowMsg = "Are you sure you want to delete the selcted row(s)? Click 'Yes' to delete or 'No' to cancel.";
        private const string StockLocationNotVisibleMsg = "Stock point location is not visible due to 'Locations' list visibility at that stock location not being visible.";
        private const string StockLocationNotVisibleTitle = "Stock Location Not Visible";

        /// <summary>
        /// Cached mapping list; it stays null until GridKeyActionMappingDefaultList is first read.
        /// </summary>
        private static List<GridKeyActionMapping> _gkamDefaultList;
        private static List<GridKeyActionMapping> GridKeyActionMappingDefaultList
        {
            get
            {
                if (_gkamDefaultList == null)
                {
                    _gkamDefaultList = new List<GridKeyActionMapping>();
                    // The four zeros leave the state and special-key masks empty, so these
                    // mappings neither require nor forbid any grid state or modifier key.
                    _gkamDefaultList.Add(new GridKeyActionMapping(Keys.Return, UltraGridAction.CommitRow,
                                                            0, 0,
                                                            0, 0));
                    _gkamDefaultList.Add(new GridKeyActionMapping(Keys.Down, UltraGridAction.BelowCell,
                                                                  0, 0,
                                                                  0, 0));
                    _gkamDefaultList.Add(new GridKeyActionMapping(Keys.Up, UltraGridAction.AboveCell,
                                                                  0, 0,
                                                                  0, 0));
                    _gkamDefaultList.Add(new GridKeyActionMapping(Keys.Left, UltraGridAction.Prev,
                                                                  0, 0,
                                                                  0, 0));
                    // Right arrow moves to the next cell, while Left
                    // moves to the previous cell.
                    _gkamDefaultList.Add(new GridKeyActionMapping(Keys.Right, UltraGridAction.Next,
                                                                  0, 0,
                                                                  0, 0));
                }
                // Later reads return the same list and the same mapping objects.
                return _gkamDefaultList;
            }
        }

        public static void AddDefaultKeyActionMapping(UltraGrid ultraGrid)
        {
            // The mappings are added to those the grid already has; none are removed first.
            foreach (GridKeyActionMapping gkam in GridKeyActionMappingDefaultList)
            {
                ultraGrid.KeyActionMappings.Add(gkam);
            }
        }
        public static void ShowNotConnectedMessage()
        {
            MessageBox.Show(ConnectionMessage, ConnectionTitle, MessageBoxButtons.OK);
        }
        public static void ShowOldDataAndCodeMsg()
        {
            MessageBox.Show(OldDataAndCodeMsg, OldDataAndCodeTitle, MessageBoxButtons.OK);
        }
        public static DialogResult ShowDeleteRowYesNoMsg(string title)
        {
            // The caller supplies the title. Only Yes or No can come back, since those are the
            // only buttons.
            return MessageBox.Show(DeleteRowMsg, title, MessageBoxButtons.YesNo);
        }
        public static void SetStockLocation(ComboBox comboBox, IListItem filledEntities)
        {
            ComboListPresenter comboListPresenter = comboBox as ComboListPresenter;
            // A combo that is neither a ComboListPresenter nor a ListSearchComboBox skips both
            // type checks. Debug.Fail only acts in debug builds, so release builds carry on with
            // whatever list was passed.
            if (comboListPresenter != null && !ListUtility.IsTypeOrSubTypeLocationEntities(comboListPresenter.ListType))
            {
                Debug.Fail("Passed in combo box list type is not of type location entities.");
            }
            ListSearchComboBox listComboBox = comboBox as ListSearchComboBox;
            if (listComboBox != null && !ListUtility.IsTypeOrSubTypeLocationEntities(listComboBox.ListType))
            {
                Debug.Fail("Passed in combo box list type is not of type location entities.");
            }
            if (!ListUtility.IsTypeOrSubTypeLocationEntities(filledEntities))
            {
                Debug.Fail("Passed in filledEntities list type is not of type location entities.");
            }

            // Looks up the description for the user's current stock point in the filled list and
            // writes it into the combo's text.
            string description = filledEntities.GetDescription(TWUser.Instance.CurrentStockpointId);
            comboBox.Text = description;
            // The combo may not accept the text. If it reads back empty or different, the location
            // is not visible and the user is told. An empty description also shows the message,
            // because the text then reads back empty.
            if (string.IsNullOrEmpty(comboBox.Text) || comboBox.Text.CompareTo(description) != 0)
            {
                ShowStockLocationNotVisibleMsg();
            }

        }
        private static void ShowStockLocationNotVisibleMsg()
        {
            MessageBox.Show(StockLocationNotVisibleMsg, StockLocationNotVisibleTitle, MessageBoxButtons.OK);
        }
        public static bool HasPermissionExplainIfNot(string permission, string actionDescription, string roleRequiredDescription)
        {
            // On refusal the user sees a warning that names the action and the role. For example,
            // "delete orders" gives "not authorized to delete orders.", and the method returns
            // false.
            if (!TWUser.HasPermission(permission))
            {
                MessageBox.Show("The current user is not authorized to " + actionDescription + ". This action requires the role permission " + roleRequiredDescription + ".", "Not Authorized", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            
            return true;
        }
    }
}
