/*
 * A modal picker dialog that fills a list box from an IListSearchProvider and searches again when
 * the filter text, the entity-type radio buttons or the cost-center radio buttons change. The
 * constructor wires the handlers. OnCreateControl then fixes the layout, decides which radio panel
 * shows and may swap the initial provider for an employee, location or stock-location provider
 * before Load runs the first search with an empty filter. Every search goes through GetData, which
 * for cost-center lists keeps only global or only cost-center-specific codes and, on the first
 * load only, sets the radio buttons to match. After an OK result, the caller reads SelectedItems.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Share;

namespace GARMEVIO.Enterprise.Views.Share.PresentationHelpers
{
    public class frmListBrowser : Form
    {
        /// <summary>
        /// Kept unchanged so that GetEntityTypeSearchProvider can always map from the list type the
        /// dialog was opened with, even after the current provider has been replaced.
        /// </summary>
        private readonly IListSearchProvider _initialSearchProvider;
        private readonly TWKeyValuePair _initialSelection;
        private readonly ISearchInfo _searchInfo;

        /// <summary>
        /// The provider every search uses. SetupEntitiesPanel and EntityTypeChanged replace it;
        /// otherwise it stays the initial provider.
        /// </summary>
        private IListSearchProvider _currentSearchProvider;
        /// <summary>
        /// For cost-center lists the entity panel stays hidden, so this is the initial provider's
        /// type there.
        /// </summary>
        private ListType _currentListType { get { return _currentSearchProvider.ListType; } }
        private RadioButton _btnForCostCenter;
        private RadioButton _btnGlobalCostCodes;
        /// <summary>
        /// Set while SetCostCodesSelection changes the cost-center radio buttons, so that
        /// CostCentersChanged does not start a search from those programmatic changes.
        /// </summary>
        private bool _suppressCostCodesSearch = false;
        private System.ComponentModel.IContainer components = null;

        public frmListBrowser(IListSearchProvider searchProvider, ISearchInfo searchInfo,
            TWKeyValuePair initialSelection, bool allowMultiSelect = false)
        {
            InitializeComponent();

            _initialSearchProvider = searchProvider;
            _currentSearchProvider = _initialSearchProvider;
            _searchInfo = searchInfo;
            _initialSelection = initialSelection;
            Text = _initialSearchProvider.ListType.GetDescription();

            // The text is set before TextChanged is hooked, so filling in the initial key starts
            // no search. OnLoad still searches with an empty filter.
            tbxSearch.Text = _initialSelection?.Key;
            tbxSearch.TextChanged += OnFilterChanged;

            // In multi-select mode a plain DoubleClick cannot tell which row was hit, so the mouse
            // variant is used to find the row under the cursor.
            if (allowMultiSelect)
            {
                lstValues.SelectionMode = SelectionMode.MultiExtended;
                lstValues.MouseDoubleClick += OnListMouseDoubleClick;
            }
            else
            {
                lstValues.SelectionMode = SelectionMode.One;
                lstValues.DoubleClick += OnListDoubleClick;
            }

            Load += OnLoad;
            Shown += OnShown;

            // OK is enabled only while something is selected. The handler is attached to the
            // static Idle event while the form is visible and detached when it is hidden.
            VisibleChanged += (s, e) => { if (Visible) Application.Idle += OnApplicationIdle; else Application.Idle -= OnApplicationIdle; };
        }

        /// <summary>
        /// Builds a new list on each call, in list order. The cast holds because GetData only ever
        /// binds TWKeyValuePair lists.
        /// </summary>
        public List<TWKeyValuePair> SelectedItems { get { return lstValues.SelectedItems.Cast<TWKeyValuePair>().ToList(); } }

        protected override void OnCreateControl()
        {
            // Mono gives an auto-sized form the size its content wants as its whole size, the title bar left out, and
            // lays it out no more when a docked panel hides: the form gets the title bar's height back and keeps its size.
            AutoSize = false;
            // Adds the difference between the outer and client heights, which is the title bar
            // plus borders, to the form height.
            Height += Height - ClientSize.Height;
            SetupEntitiesPanel();
            if (pnlEntityType.Visible && !btnAll.Visible)
            {
                //Control all set to invisible
                var delta = btnLocations.Location.X - btnAll.Location.X;
                btnLocations.Location = btnAll.Location;
                btnStockLocations.Location = new Point(btnStockLocations.Location.X - delta, btnStockLocations.Location.Y);
            }
            if (!pnlEntityType.Visible)
            {
                // The hidden top panel's height (42 in the designer) goes to the list, and OK and
                // Cancel move down by the same amount.
                lstValues.Height = lstValues.Height + pnlEntityType.Height;
                btnOk.Location = new Point(btnOk.Location.X, btnOk.Location.Y + pnlEntityType.Height);
                btnCancel.Location = new Point(btnCancel.Location.X, btnCancel.Location.Y + pnlEntityType.Height);
            }
            // Runs before base.OnCreateControl, which for a Form raises Load. This way the
            // provider is chosen and the cost-center buttons exist before OnLoad first calls
            // GetData.
            SetupCostCentersPanel();
            base.OnCreateControl();
        }

        private void SetupEntitiesPanel()
        {
            var currentSearchListType = _initialSearchProvider.ListType;
            // The panel appears only for entity and location list types; every other type keeps
            // the initial provider.
            pnlEntityType.Visible = currentSearchListType == ListType.Entities ||
                                    currentSearchListType == ListType.Locations ||
                                    currentSearchListType == ListType.TransferrableEntities ||
                                    currentSearchListType == ListType.TransferrableLocations;
            if (!pnlEntityType.Visible)
            {
                return;
            }

            // All and Employees only make sense for the mixed entity list types. For the location
            // types only Locations and Stock Locations remain.
            btnAll.Visible = (currentSearchListType == ListType.Entities ||
                              currentSearchListType == ListType.TransferrableEntities);
            btnAll.Checked = btnAll.Visible && !(_searchInfo.IsEmployeeSearch || _searchInfo.IsLocationSearch);
            // Each Checked value is set before its handler is attached, so this setup starts no
            // search.
            btnAll.CheckedChanged += EntityTypeChanged;

            btnEmployees.Visible = btnAll.Visible;
            btnEmployees.Checked = btnEmployees.Visible && _searchInfo.IsEmployeeSearch;
            btnEmployees.CheckedChanged += EntityTypeChanged;

            btnLocations.Checked = currentSearchListType == ListType.Locations || currentSearchListType == ListType.TransferrableLocations || _searchInfo.IsLocationSearch;
            btnLocations.CheckedChanged += EntityTypeChanged;
            btnStockLocations.CheckedChanged += EntityTypeChanged;

            // Uses the radio state just set. For example, an Entities list with an employee search
            // gets a new Employees provider instead of the initial one.
            _currentSearchProvider = GetEntityTypeSearchProvider();
        }

        private void SetupCostCentersPanel()
        {
            // Cost-center lists never show pnlEntityType, so OnCreateControl has already grown the
            // list and moved the buttons down by its height. The new panel takes that space back.
            bool panelVisible = _currentListType == ListType.CostCenters;
            if (panelVisible)
            {
                //Create a panel
                var panel = new Panel();
                panel.Dock = DockStyle.Top;
                panel.Size = new Size(pnlEntityType.Size.Width, pnlEntityType.Size.Height);
                panel.Location = new Point(pnlEntityType.Location.X, pnlEntityType.Location.Y);

                //Create Rb too
                _btnForCostCenter = new RadioButton();
                _btnForCostCenter.Name = $"_btnForCostCenter";
                _btnForCostCenter.Text = "Cost Center Specific";
                _btnForCostCenter.UseVisualStyleBackColor = true;
                // Each button takes half of the panel width: 325 / 2 = 162 with the designer
                // width.
                _btnForCostCenter.Size = new Size(panel.Width / 2, btnAll.Size.Height);
                _btnForCostCenter.Location = new Point(btnAll.Location.X, btnAll.Location.Y);
                _btnForCostCenter.Checked = true;
                _btnForCostCenter.CheckedChanged += CostCentersChanged;
                panel.Controls.Add(_btnForCostCenter);

                _btnGlobalCostCodes = new RadioButton();
                _btnGlobalCostCodes.Name = $"_btnGlobalCostCodes";
                _btnGlobalCostCodes.Text = "Global";
                _btnGlobalCostCodes.UseVisualStyleBackColor = true;
                _btnGlobalCostCodes.Size = new Size(panel.Width / 2, btnAll.Size.Height);
                _btnGlobalCostCodes.Location = new Point(_btnForCostCenter.Location.X + _btnForCostCenter.Width + _btnForCostCenter.Margin.Horizontal, btnAll.Location.Y);
                _btnGlobalCostCodes.Checked = false;
                _btnGlobalCostCodes.Enabled = false;
                
                // Only a SimpleSearchInfo can enable the Global button. Any other ISearchInfo
                // leaves it disabled.
                if (_searchInfo is SimpleSearchInfo simpleSearch)
                {
                    _btnGlobalCostCodes.Enabled = simpleSearch.AllowSelectGlobalCostCodes;
                }

                _btnGlobalCostCodes.CheckedChanged += CostCentersChanged;
                panel.Controls.Add(_btnGlobalCostCodes);

                this.Controls.Add(panel);
                // Reverses the earlier downward shift. With a height of 42, OK and Cancel move up
                // by 42 and the list shrinks by 42, so the net change is zero.
                var delta = -1 * pnlEntityType.Height;
                ChangeControlLocation(btnOk, deltaY:delta);
                ChangeControlLocation(btnCancel, deltaY: delta);
                lstValues.Height = lstValues.Height + delta;
            }
        }

        private void CostCentersChanged(object sender, EventArgs e)
        {
            // Both buttons raise CheckedChanged on a switch, so only the one that became checked
            // triggers the search.
            if (sender is RadioButton rb && rb.Checked && !_suppressCostCodesSearch)
            {
                tbxSearch.Text = "";
                //Trigger search
                OnFilterChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// A null delta counts as zero. When both deltas are zero, the location is left untouched.
        /// </summary>
        private void ChangeControlLocation(Control control, int? deltaX = default(int?), int? deltaY = default(int?))
        {
            var xIncrement = deltaX ?? default(int);
            var yIncrement = deltaY ?? default(int);
            if (xIncrement != 0 || yIncrement != 0)
            {
                control.Location = new Point(control.Location.X + xIncrement, control.Location.Y + yIncrement);
            }
        }

        #region Events
        private void OnLoad(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Stays -1 when there is no initial selection or it is not in the results, which
            // leaves the list with nothing selected.
            int index = -1;
            // The first load ignores the initial key in the text box and lists everything.
            // isLoading lets CostCodesOnLoad take its cue from the initial selection.
            var data = GetData("", true);
            if (_initialSelection != null)
            {
                // Matches on Value, not Key, so the item is found even if its displayed key
                // differs.
                index = data.FindIndex(i => i.Value == _initialSelection.Value);
            }

            lstValues.DataSource = data;
            lstValues.SelectedIndex = index;
            // Selecting all of the text lets the first keystroke replace the initial key.
            tbxSearch.SelectionStart = 0;
            tbxSearch.SelectionLength = tbxSearch.Text.Length;

            Cursor.Current = Cursors.Default;
        }

        private void OnShown(object sender, EventArgs e)
        {
            tbxSearch.Focus();
        }

        private void OnApplicationIdle(object sender, EventArgs e)
        {
            // Polled on each idle pass instead of hooked to selection events, so it also catches
            // changes made through DataSource rebinding.
            btnOk.Enabled = lstValues.SelectedItems.Count > 0;
        }

        private void EntityTypeChanged(object sender, EventArgs e)
        {
            var oldSearchProvider = _currentSearchProvider;
            _currentSearchProvider = GetEntityTypeSearchProvider();
            // ListSearchProvider instances are created fresh on each call. The references are
            // therefore equal only when All is checked both before and after, and that is the only
            // case that skips the search.
            if (oldSearchProvider != _currentSearchProvider)
            {
                OnFilterChanged(this, EventArgs.Empty);
            }
            tbxSearch.Focus();
        }

        private IListSearchProvider GetEntityTypeSearchProvider()
        {
            var currentListType = _initialSearchProvider.ListType;
            // Checks run in order: All, Employees, Locations. Anything else, including no button
            // checked, falls to Stock Locations.
            if (btnAll.Checked)
            {
                return _initialSearchProvider;
            }
            if (btnEmployees.Checked)
            {
                // Transferrable list types map to their transferrable counterparts. For example,
                // TransferrableEntities with Employees checked gives TransferrableEmployees.
                if (currentListType == ListType.TransferrableEntities || currentListType == ListType.TransferrableEmployees)
                {
                    return new ListSearchProvider(ListType.TransferrableEmployees);
                }
                return new ListSearchProvider(ListType.Employees);
            }
            else if (btnLocations.Checked)
            {
                if (currentListType == ListType.TransferrableEntities || currentListType == ListType.TransferrableLocations)
                {
                    return new ListSearchProvider(ListType.TransferrableLocations);
                }
                return new ListSearchProvider(ListType.Locations);
            }
            else
            {
                if (currentListType == ListType.TransferrableEntities || currentListType == ListType.TransferrableStockLocations)
                {
                    return new ListSearchProvider( ListType.TransferrableStockLocations);
                }
                return new ListSearchProvider( ListType.StockLocations);
            }
        }

        private void OnFilterChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            lstValues.DataSource = GetData(tbxSearch.Text, false);
            Cursor.Current = Cursors.Default;
        }

        private void OnListMouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Returns NoMatches when the click lands below the last item. In that case nothing is
            // selected and the dialog stays open.
            var index = lstValues.IndexFromPoint(e.Location);
            if (index != ListBox.NoMatches)
            {
                // Clears any multi-selection so that the double-clicked row becomes the only
                // selected item.
                lstValues.SelectedItems.Clear();
                lstValues.SelectedIndex = index;
                OnListDoubleClick(this, EventArgs.Empty);
            }
        }

        private void OnListDoubleClick(object sender, EventArgs e)
        {
            var selection = lstValues.SelectedItem as TWKeyValuePair;
            if (selection != null)
            {
                // Setting DialogResult and closing makes a double click act like OK.
                DialogResult = DialogResult.OK;
                Close();
            }
        }
        #endregion

        private List<TWKeyValuePair> GetData(string search, bool isLoading)
        {
            // The Global button exists only for cost-center lists. Otherwise the provider is asked
            // for non-global results.
            var result = _currentSearchProvider.Search(search, _btnGlobalCostCodes?.Checked ?? false);
            if (_currentListType == ListType.CostCenters)
            {
                return CostCodesOnLoad(result, isLoading);
            }
            return result;
        }

        private List<TWKeyValuePair> CostCodesOnLoad(List<TWKeyValuePair> items, bool isLoading)
        {
            bool isGlobal = false;
            // On the first load with an initial selection, the selected item's own IsGlobal
            // decides the side. A non-cost-code selection means not global.
            if (_initialSelection != null && isLoading)
            {
                //Check if the current selection is a global cc         
                if (_initialSelection is TWKeyValuePairCostCode cc)
                {
                    isGlobal = cc.IsGlobal;
                }
            }
            else
            {
                //not intial seleciton
                var allow = (_searchInfo as SimpleSearchInfo)?.AllowSelectGlobalCostCodes ?? false;
                // True when at least one item is a cost code with IsGlobal false. The
                // null-conditional makes any non-cost-code item count as false here.
                var anyCCNoGlobal = items.Select(s => s as TWKeyValuePairCostCode).Any(a => a?.IsGlobal == false);
                if (isLoading)
                {
                    if (allow && !anyCCNoGlobal) //If no cost center is found, select global.
                    {
                        isGlobal = true;
                    }
                }
                else
                {
                    // On later searches the radio state decides, and only if global selection is
                    // allowed.
                    isGlobal = _btnGlobalCostCodes.Checked && allow;
                }
            }

            // When no item is a cost code, the buttons are set to the global side and the list is
            // returned unfiltered.
            bool anyCCSelection = items.Any(s => s is TWKeyValuePairCostCode);

            //Set the values to the buttons selection
            SetCostCodesSelection(isGlobal || !anyCCSelection, isLoading);

            //filter the list by the global selection if there are cost codes
            if (anyCCSelection)
            {
                // For example, items A (global) and B (not global) with no initial selection on
                // load give isGlobal false. The result is just B, and Cost Center Specific is
                // checked. Any item that is not a cost code is dropped.
                return items.Where(w => w is TWKeyValuePairCostCode && (w as TWKeyValuePairCostCode).IsGlobal == isGlobal).ToList();
            }
            else
            {
                return items;
            }
        }

        private void SetCostCodesSelection(bool isGlobal, bool isLoading)
        {
            // Only the first load moves the buttons. Later searches follow what the user has
            // chosen.
            if (!isLoading)
            {
                return;
            }
            _suppressCostCodesSearch = true;
            if (_btnForCostCenter != null)
            {
                _btnForCostCenter.Checked = !isGlobal;
            }
            // A disabled Global button is never checked, even when isGlobal is true.
            if (_btnGlobalCostCodes != null && _btnGlobalCostCodes.Enabled)
            {
                _btnGlobalCostCodes.Checked = isGlobal;
            }
            _suppressCostCodesSearch = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Application.Idle is static and would keep calling this form's handler after
            // disposal, so it is detached here too, in case the form is disposed without being
            // hidden first.
            Application.Idle -= OnApplicationIdle;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The designer pixel positions are the base that OnCreateControl and
        /// SetupCostCentersPanel shift by panel heights.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlEntityType = new System.Windows.Forms.Panel();
            this.btnAll = new System.Windows.Forms.RadioButton();
            this.btnStockLocations = new System.Windows.Forms.RadioButton();
            this.btnLocations = new System.Windows.Forms.RadioButton();
            this.btnEmployees = new System.Windows.Forms.RadioButton();
            this.pnlList = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.lstValues = new System.Windows.Forms.ListBox();
            this.tbxSearch = new System.Windows.Forms.TextBox();
            this.pnlEntityType.SuspendLayout();
            this.pnlList.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlEntityType
            // 
            this.pnlEntityType.Controls.Add(this.btnAll);
            this.pnlEntityType.Controls.Add(this.btnStockLocations);
            this.pnlEntityType.Controls.Add(this.btnLocations);
            this.pnlEntityType.Controls.Add(this.btnEmployees);
            this.pnlEntityType.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEntityType.Location = new System.Drawing.Point(0, 0);
            this.pnlEntityType.Name = "pnlEntityType";
            this.pnlEntityType.Size = new System.Drawing.Size(325, 42);
            this.pnlEntityType.TabIndex = 0;
            // 
            // btnAll
            // 
            this.btnAll.AutoSize = true;
            this.btnAll.Location = new System.Drawing.Point(14, 12);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(36, 17);
            this.btnAll.TabIndex = 0;
            this.btnAll.TabStop = true;
            this.btnAll.Text = "All";
            this.btnAll.UseVisualStyleBackColor = true;
            // 
            // btnStockLocations
            // 
            this.btnStockLocations.AutoSize = true;
            this.btnStockLocations.Location = new System.Drawing.Point(209, 12);
            this.btnStockLocations.Name = "btnStockLocations";
            this.btnStockLocations.Size = new System.Drawing.Size(102, 17);
            this.btnStockLocations.TabIndex = 3;
            this.btnStockLocations.TabStop = true;
            this.btnStockLocations.Text = "Stock Locations";
            this.btnStockLocations.UseVisualStyleBackColor = true;
            // 
            // btnLocations
            // 
            this.btnLocations.AutoSize = true;
            this.btnLocations.Location = new System.Drawing.Point(134, 12);
            this.btnLocations.Name = "btnLocations";
            this.btnLocations.Size = new System.Drawing.Size(71, 17);
            this.btnLocations.TabIndex = 2;
            this.btnLocations.TabStop = true;
            this.btnLocations.Text = "Locations";
            this.btnLocations.UseVisualStyleBackColor = true;
            // 
            // btnEmployees
            // 
            this.btnEmployees.AutoSize = true;
            this.btnEmployees.Location = new System.Drawing.Point(54, 12);
            this.btnEmployees.Name = "btnEmployees";
            this.btnEmployees.Size = new System.Drawing.Size(76, 17);
            this.btnEmployees.TabIndex = 1;
            this.btnEmployees.TabStop = true;
            this.btnEmployees.Text = "Employees";
            this.btnEmployees.UseVisualStyleBackColor = true;
            // 
            // pnlList
            // 
            this.pnlList.Controls.Add(this.btnCancel);
            this.pnlList.Controls.Add(this.btnOk);
            this.pnlList.Controls.Add(this.lstValues);
            this.pnlList.Controls.Add(this.tbxSearch);
            this.pnlList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlList.Location = new System.Drawing.Point(0, 42);
            this.pnlList.Name = "pnlList";
            this.pnlList.Size = new System.Drawing.Size(325, 426);
            this.pnlList.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(175, 394);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(75, 394);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // lstValues
            // 
            this.lstValues.FormattingEnabled = true;
            this.lstValues.Location = new System.Drawing.Point(12, 32);
            this.lstValues.Name = "lstValues";
            this.lstValues.Size = new System.Drawing.Size(302, 355);
            this.lstValues.TabIndex = 1;
            // 
            // tbxSearch
            // 
            this.tbxSearch.Location = new System.Drawing.Point(12, 6);
            this.tbxSearch.Name = "tbxSearch";
            this.tbxSearch.Size = new System.Drawing.Size(302, 20);
            this.tbxSearch.TabIndex = 0;
            // 
            // frmListBrowser
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(325, 468);
            this.ControlBox = false;
            this.Controls.Add(this.pnlList);
            this.Controls.Add(this.pnlEntityType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmListBrowser";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmListBrowser";
            this.pnlEntityType.ResumeLayout(false);
            this.pnlEntityType.PerformLayout();
            this.pnlList.ResumeLayout(false);
            this.pnlList.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlEntityType;
        private System.Windows.Forms.RadioButton btnAll;
        private System.Windows.Forms.RadioButton btnEmployees;
        private System.Windows.Forms.RadioButton btnLocations;
        private System.Windows.Forms.RadioButton btnStockLocations;
        private System.Windows.Forms.Panel pnlList;
        private System.Windows.Forms.ListBox lstValues;
        private System.Windows.Forms.TextBox tbxSearch;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
    }
}
