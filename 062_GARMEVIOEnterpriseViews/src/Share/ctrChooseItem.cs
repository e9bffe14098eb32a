/*
 * Shows the rows of a scan-box view in a grid cut down to the columns in ShownColumns. A
 * double-click or Select hands the active row to SelectionEvent subscribers and then dismisses,
 * while Cancel only dismisses. The column list is read each time the grid initializes its layout,
 * so a subclass may replace it before data is bound.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Views.Share
{
    /// <summary>
    /// Lists the items a scan matched so the user picks one; the chosen row is handed back
    /// through SelectionEvent and the dialog closes.
    /// </summary>
    public class ctrChooseItem : TWUserControl
    {
        /// <summary>
        /// Raised at most once per choice, before the dialog is dismissed, and carries the chosen
        /// typed row.
        /// </summary>
        public event EventHandler<ScanBoxArgs> SelectionEvent;

        protected UltraGrid grdItems;
        private Button btnSelect;
        private Button btnCancel;

        public ctrChooseItem()
        {
            InitializeComponent();
        }

        /// <summary>The columns the chooser shows, in order, as key=caption; the view's others are hidden.</summary>
        protected string[] ShownColumns = { "itemNumber=Number", "barCode=Bar Code", "description=Description", "model=Model", "category=Category", "assignedTo=Assigned To", "quantity=Qty" };

        /// <summary>Shows the columns given as key=caption, in that order, and hides the table's others.</summary>
        internal static void ShowColumns(UltraGridLayout layout, string[] shown)
        {
            // Everything is hidden first so only keys named in shown appear. A key the band lacks
            // is skipped, and positions follow the array index, so with barCode missing,
            // description still gets position 2.
            var columns = layout.Bands[0].Columns;
            foreach (UltraGridColumn column in columns)
                column.Hidden = true;
            for (var i = 0; i < shown.Length; i++)
            {
                var pair = shown[i].Split('=');
                if (!columns.Exists(pair[0])) continue;
                columns[pair[0]].Hidden = false;
                columns[pair[0]].Header.Caption = pair[1];
                columns[pair[0]].Header.VisiblePosition = i;
            }
        }

        /// <summary>A field's words as a column's caption, where a view names no caption of its own: startDate, StartDate: Start Date.</summary>
        internal static string CaptionOf(string key) =>
            System.Text.RegularExpressions.Regex.Replace(char.ToUpper(key[0]) + key.Substring(1), "(?<=[a-z])[A-Z]", " $0");

        public void LoadData(dsScanBoxView data)
        {
            grdItems.DataSource = data.ScanBoxView;
        }

        private void Choose()
        {
            // Nothing happens when no row is active or the active row is not backed by a
            // DataRowView.
            var view = grdItems.ActiveRow?.ListObject as DataRowView;
            if (view == null)
            {
                return;
            }
            SelectionEvent?.Invoke(this, new ScanBoxArgs((dsScanBoxView.ScanBoxViewRow)view.Row));
            DismissDialog();
        }

        private void InitializeComponent()
        {
            this.grdItems = new UltraGrid();
            this.btnSelect = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // grdItems
            // 
            this.grdItems.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grdItems.Location = new Point(3, 3);
            this.grdItems.Name = "grdItems";
            this.grdItems.Size = new Size(594, 355);
            this.grdItems.TabIndex = 0;
            this.grdItems.DoubleClickRow += (s, e) => Choose();
            this.grdItems.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            this.grdItems.InitializeLayout += (s, e) => ShowColumns(e.Layout, ShownColumns);
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnSelect.Location = new Point(441, 364);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new Size(75, 23);
            this.btnSelect.TabIndex = 1;
            this.btnSelect.Text = "Select";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += (s, e) => Choose();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnCancel.Location = new Point(522, 364);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += (s, e) => DismissDialog();
            // 
            // ctrChooseItem
            // 
            this.Controls.Add(this.grdItems);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.btnCancel);
            this.Name = "ctrChooseItem";
            this.Size = new Size(600, 390);
            this.ResumeLayout(false);
        }
    }
}
