/*
 * Base class for list-maintenance editors that pair a grid with a detail panel. It tracks unsaved
 * edits through _laundry, which starts null, so derived classes must assign it before calling any
 * panel helper or AskToSave. The panel helpers clear, enable or disable controls and reset
 * _laundry each time. AskToSave and ConfirmDelete run the standard prompts, and IsPermitted
 * chooses the add or edit permission key from inCreateNew.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Practices.CompositeUI;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Library.Share;

namespace GARMEVIO.Enterprise.Views.ListMaintenance
{
    public class _ListMaintenance: TWUserControl, IControlPermissionHandler
    {
        public IListItem ListItem = null;

        protected Laundry _laundry = null;
        protected DialogResult result;
        protected const string msgRequired = "Required Field";
        protected bool isUpdating = false;
        protected bool inCreateNew = false;

        #region Manage Detail Panel

        protected void TurnFormOff(Control parentCtl)
        {
            ClearControls(parentCtl);
            ChangeControlState(parentCtl, false, string.Empty);
            _laundry.Clean();
        }

        protected void TurnFormOn(Control parentCtl, bool createNew = false)
        {
            inCreateNew = createNew;
            // inCreateNew is true only for the length of this call, so any IsPermitted check made
            // during it tests AddKey; after it returns, checks go back to EditKey.
            ChangeControlState(parentCtl, true, "tbxCreatedOn,tbxCreatedBy,tbxModifiedOn,tbxModifiedBy");
            inCreateNew = false;
            _laundry.Clean();
        }

        protected void ClearForm(UltraGrid grid, Control parentCtl)
        {
            // The flag is raised while fields and the grid selection are reset, so handlers that
            // test isUpdating can ignore these changes.
            isUpdating = true;
            ClearControls(parentCtl);
            grid.Selected.Rows.Clear();
            grid.ActiveRow = null;
            isUpdating = false;

            _laundry.Clean();
        }

        protected void ClearForm(UltraGrid grid, Control parentCtrl, bool clearRecursively)
        {
            isUpdating = true;
            ClearControls(parentCtrl.Controls, clearRecursively, null);
            grid.Selected.Rows.Clear();
            grid.ActiveRow = null;
            isUpdating = false;

            _laundry.Clean();
        }

        protected static void ClearControls(Control parentCtl)
        {
            // Only TabControl and TabPage are descended into; fields inside a Panel or GroupBox
            // keep their values.
            foreach (Control ctl in parentCtl.Controls)
            {
                if (ctl is TextBox)
                {
                    (ctl as TextBox).Text = string.Empty;
                }

                if (ctl is UltraDateTimeEditor)
                {
                    (ctl as UltraDateTimeEditor).Value = null;
                }
                else if (ctl is CheckBox)
                {
                    (ctl as CheckBox).Checked = false;
                }
                else if (ctl is ComboBox)
                {
                    (ctl as ComboBox).Text = string.Empty;
                }
                else if (ctl is TabControl || ctl is TabPage)
                {
                    ClearControls(ctl);
                }
            }
        }

        #endregion

        protected DialogResult AskToSave(bool formOverride = false)
        {
            var result = DialogResult.No;

            // Returns No without asking when nothing is dirty and formOverride is false, or when
            // the user lacks the current add or edit permission; otherwise it returns the user's
            // Yes, No or Cancel.
            if ((_laundry.IsDirty() || formOverride) && IsPermitted(this, true))
            {
                // ask to save changes
                result = MessageBox.Show("Would you like to save changes to this record?", "Save?", MessageBoxButtons.YesNoCancel);
            }

            return result;
        }

        protected static DialogResult ConfirmDelete(string listItemName)
        {
            // Button2 (Cancel) is the default button, so pressing Enter does not delete.
            return MessageBox.Show("Delete selected " + listItemName + "? ", "Confirm Delete",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
        }

        /// <summary>
        /// All keys are null here; derived editors override this to supply their own keys.
        /// </summary>
        public virtual PermissionKeySet PermissionKeys =>
            new PermissionKeySet(null, null, null, null, null);

        /// <summary>
        /// Forwards to the virtual method so that overrides in derived classes also apply through
        /// the interface.
        /// </summary>
        bool IControlPermissionHandler.IsPermitted(Control control, bool state)
        {
            return IsPermitted(control, state);
        }
        protected virtual bool IsPermitted(Control control, bool state)
        {
            // Uses the add key while TurnFormOn has inCreateNew set and the edit key otherwise; a
            // false state gives false whatever the permission.
            var permission = inCreateNew ? PermissionKeys.AddKey : PermissionKeys.EditKey;
            return TWUser.HasPermission(permission, null) && state;
        }

        #region Tag screen controls

        /// <summary>
        /// Assign records tag to provide easy reference to parent form (no need to bother with inheritted screens).
        /// </summary>
        protected virtual void SetDetailPanelControlTags(Control control, string exclusions = "")
        {
            // exclusions is matched by substring, so a name that occurs inside a longer excluded
            // name, as tbxCreated inside tbxCreatedOn, is also skipped.
            if (!IsStaticControl(control) && exclusions.IndexOf(control.Name) < 0)
            {
                control.Tag = this;
            }

            // Children are visited even under static controls, so fields inside a Panel or
            // GroupBox still get tagged.
            foreach (Control ctl in control.Controls)
            {
                SetDetailPanelControlTags(ctl, exclusions);
            }
        }

        /// <summary>
        /// Static controls can be skipped over - avoid pitfalls.
        /// </summary>
        public static bool IsStaticControl(Control control)
        {
            return control is Label || control is GroupBox || control is Panel;
        }
        #endregion
    }
}
