/*
 * Filters are read only when a search is triggered: the Search button or Return in either text box
 * calls Go, which packs the trimmed text and both combo selections into criteria that always ask
 * for materials. Clear resets the inputs and announces it without searching, and Close only
 * signals the host. The panel keeps no state apart from its controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using GARMEVIO.Enterprise.Views.Tools.ToolBrowser;

namespace GARMEVIO.Enterprise.Views.Materials.MaterialBrowser
{
    /// <summary>
    /// Search panel of the material browser, like the tool browser's ctrTBSearch: the number,
    /// description, category and assignment filters become a ToolBrowserCriteria (for the
    /// current stock location) handed out by SearchRequested; Clear raises SearchCleared and
    /// Close SearchClose.
    /// </summary>
    public class ctrMatSearch : TWUserControl
    {
        public event EventHandler<SearchRequestArgs> SearchRequested;
        public event EventHandler SearchClose;
        public event EventHandler SearchCleared;

        private TextBox tbNumber;
        private TextBox tbDescription;
        private ListSearchComboBox ddlCategories;
        private ListSearchComboBox ddlAssignment;
        private Button btnSearch;
        private Button btnClear;
        private Button btnClose;

        public ctrMatSearch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the search with the filters as they stand.
        /// </summary>
        public void Go()
        {
            // Trimming turns a box holding only spaces into an empty filter; a combo with nothing
            // chosen passes whatever its SelectedValue holds.
            var criteria = new ToolBrowserCriteria
            {
                ItemNumberOrBarcode = tbNumber.Text.Trim(),
                Description = tbDescription.Text.Trim(),
                CategoryId = ddlCategories.SelectedValue,
                AssignedToId = ddlAssignment.SelectedValue,
                IsMaterial = true,
                FilterBasedOnCurrentStockpoint = true
            };
            // With no subscriber the criteria are built and then dropped.
            SearchRequested?.Invoke(this, new SearchRequestArgs(criteria));
        }

        private void Clear()
        {
            tbNumber.Text = string.Empty;
            tbDescription.Text = string.Empty;
            // No search runs here; anything that should follow a clear is left to SearchCleared's
            // subscribers.
            ddlCategories.SelectedValue = null;
            ddlAssignment.SelectedValue = null;
            SearchCleared?.Invoke(this, EventArgs.Empty);
        }

        private void SearchOnEnter(object sender, KeyEventArgs e)
        {
            // Only Return starts a search, and the event is not marked handled.
            if (e.KeyCode == Keys.Return)
            {
                Go();
            }
        }

        private static Label Caption(string text, int top)
        {
            // The caption sits 3 pixels below its input's top, so top 30 puts "Description:" at y
            // 33, level with the text box.
            return new Label { Text = text, AutoSize = true, Location = new Point(4, top + 3) };
        }

        private void InitializeComponent()
        {
            this.tbNumber = new TextBox { Location = new Point(90, 4), Size = new Size(150, 20), Name = "tbNumber" };
            this.tbDescription = new TextBox { Location = new Point(90, 30), Size = new Size(150, 20), Name = "tbDescription" };
            this.ddlCategories = new ListSearchComboBox { Location = new Point(90, 56), Size = new Size(150, 21), Name = "ddlCategories" };
            this.ddlAssignment = new ListSearchComboBox { Location = new Point(90, 82), Size = new Size(150, 21), Name = "ddlAssignment" };
            this.btnSearch = new Button { Location = new Point(4, 112), Size = new Size(75, 23), Text = "Search", Name = "btnSearch" };
            this.btnClear = new Button { Location = new Point(85, 112), Size = new Size(75, 23), Text = "Clear", Name = "btnClear" };
            this.btnClose = new Button { Location = new Point(166, 112), Size = new Size(75, 23), Text = "Close", Name = "btnClose" };
            this.SuspendLayout();
            this.ddlCategories.ListType = ListType.CategoriesMaterials;
            this.ddlAssignment.ListType = ListType.Entities;
            this.tbNumber.KeyDown += SearchOnEnter;
            this.tbDescription.KeyDown += SearchOnEnter;
            this.btnSearch.Click += (s, e) => Go();
            this.btnClear.Click += (s, e) => Clear();
            this.btnClose.Click += (s, e) => SearchClose?.Invoke(this, EventArgs.Empty);
            this.Controls.Add(Caption("Number:", 4));
            this.Controls.Add(this.tbNumber);
            this.Controls.Add(Caption("Description:", 30));
            this.Controls.Add(this.tbDescription);
            this.Controls.Add(Caption("Category:", 56));
            this.Controls.Add(this.ddlCategories);
            this.Controls.Add(Caption("Assignment:", 82));
            this.Controls.Add(this.ddlAssignment);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Name = "ctrMatSearch";
            this.Size = new Size(250, 140);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
