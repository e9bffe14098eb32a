/*
 * Dialog content that assigns a new item class to the uniquely tracked tools in a scan-box
 * selection. The constructor collects the item ids of rows whose itemType is "T" and words the
 * prompt from how many selected rows qualify. Save sends those ids and the chosen class to
 * UniqueItemService, then closes the parent form with OK. Cancel closes it with Cancel. The
 * control must be hosted directly in a Form, since Load and both buttons cast Parent to Form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Models.Common;
using static GARMEVIO.Enterprise.Models.DataSets.Views.dsScanBoxView;
using GARMEVIO.Enterprise.Views.Share;


namespace GARMEVIO.Enterprise.Views.Tools.ToolBrowser
{
    public partial class ctrChangeItemClass : TWUserControl
    {
        readonly GARMEVIO.Enterprise.Models.DataSets.Views.dsScanBoxView _ds;
        
        /// <summary>
        /// When nothing is selected in the list, this is passed to the update as null.
        /// </summary>
        private Guid? _newItemClassId = null;
        /// <summary>
        /// Holds the ids of rows with itemType "T" only. An empty list means nothing will be
        /// updated.
        /// </summary>
        List<Guid> _changes = new List<Guid>();
        UniqueItemService us = new UniqueItemService();

        public ctrChangeItemClass(GARMEVIO.Enterprise.Models.DataSets.Views.dsScanBoxView ds)
        {
            this.InitializeComponent();
            this._ds = ds;

            for (int i = 0; i < _ds.ScanBoxView.Rows.Count; i++)
            {
                ScanBoxViewRow row = (ScanBoxViewRow)_ds.ScanBoxView.Rows[i];
                // only the Uniquely tracked tools can be changed
                if (row.itemType == "T")
                {
                    _changes.Add(row.itemId);
                }
            }

            // Label message shown to user.
            if (_changes.Count == 0)
            {
                label1.Text = "No uniquely tracked tools are selected. Only " +
                              " uniquely tracked tools can have an item class assigned here.\r" +
                              "No Item Classes can be changed.";
                // With nothing to change, Save is hidden and only Cancel remains.
                this.btnSave.Visible = false;
            }
            else if (_changes.Count == _ds.Tables[0].Rows.Count)
            {
                label1.Text = $"You have selected {_changes.Count} uniquely tracked tool(s) for a class change. \r" +
                              "Do you wish to proceed?";
            }
            else if (_ds.Tables[0].Rows.Count > _changes.Count)
            {
                // {1} is the uniquely tracked count and {0} the total. For example, 5 rows with 3
                // of type "T" read "There are 3 uniquely tracked tool(s) of 5 total selected
                // tools".
                label1.Text = string.Format("There are {1} uniquely tracked tool(s) of {0} total selected tools. " +
                              "Only the uniquely tracked tool’s class will be changed. " +
                              "Do you wish to proceed?",
                              _ds.Tables[0].Rows.Count, _changes.Count);
            }
        }

        /// <summary>
        /// Makes Enter trigger Save and Escape trigger Cancel on the host form.
        /// </summary>
        private void ctrChangeItemClass_Load(object sender, EventArgs e)
        {
            ((Form)this.Parent).AcceptButton = this.btnSave;
            ((Form)this.Parent).CancelButton = this.btnCancel;
        }

        private void ChangeItemClass()
        {
            if (clpItemClasses.SelectedValue == null)
            {
                _newItemClassId = null;
            }
            else
            {
                _newItemClassId = clpItemClasses.SelectedValue;
            }
            // Skipped when no ids qualify; in that case Save is hidden anyway.
            if (_changes.Count > 0)
                us.UpdateItemClass(_changes, _newItemClassId);
        }

        /// <summary>
        /// The update runs before the form closes, so an exception from the service leaves the
        /// dialog open.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Do logic
            ChangeItemClass();
            // Close
            ((Form)this.Parent).DialogResult = DialogResult.OK;
            ((Form)this.Parent).Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            ((Form)this.Parent).DialogResult = DialogResult.Cancel;
            ((Form)this.Parent).Close();
        }
    }
}
