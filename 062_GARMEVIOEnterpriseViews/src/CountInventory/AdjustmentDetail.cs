/*
 * Shows a list of count lines in an editable grid and closes when OK is clicked. Adding a line is
 * handed to the work item passed to the constructor. When each row is bound, a non-empty GridInfo
 * message turns that row's GridInfo cell into a warning icon.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Models.CountInventory;
using GARMEVIO.Enterprise.Views.Properties;

namespace GARMEVIO.Enterprise.Views.CountInventory
{
    public partial class AdjustmentDetail : Form
    {
        private AdjustmentDetailWI WI {get; set;}
        public IList<LineViewToProcess> Lines             
        {
            // Returns null if the grid's data source is not an IList<LineViewToProcess>.
            get { return LineGrid.DataSource as IList<LineViewToProcess>; }
            // Assigning a list rebinds the grid, then clears the selection and active row so none
            // from the previous list stays selected.
            set {
                LineGrid.DataSource = value;
                LineGrid.Selected.Rows.Clear();
                LineGrid.ActiveRow = null;
            }
        }

        public AdjustmentDetail(AdjustmentDetailWI wi)
        {
            WI = wi;
            InitializeComponent();            
            btnAddLine.Click += (sender, e) => AddLine();
            btnOk.Click += (sender, e) => this.Close();
            // Runs once per bound row. A null or empty GridInfo leaves the cell blank; otherwise
            // the message becomes the cell's tooltip.
            LineGrid.InitializeRow += (sender, e) => {
                var itemLine = (LineViewToProcess)e.Row.ListObject;
                if (!string.IsNullOrEmpty(itemLine.GridInfo))  {
                    e.Row.Cells["GridInfo"].Appearance.ImageBackground = Resources.warn;
                    e.Row.Cells["GridInfo"].ToolTipText = itemLine.GridInfo;
                }
            };
        }

        private void AddLine() {
            WI.AddLine();
        }
    }
}
