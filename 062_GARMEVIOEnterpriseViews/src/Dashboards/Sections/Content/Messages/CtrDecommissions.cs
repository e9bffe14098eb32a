/*
 * Grid of locations due for decommissioning, one row per DecommissionDto: a hidden Id column, a
 * link column showing the description and a short-date column. Clicking a description opens the
 * locations list dialog for that row's Id; when the grid holds exactly one row, the hosting dialog
 * is also dismissed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Models.Common.Dto;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.Messages
{
    public class CtrDecommissions : TWUserControl
    {
        private readonly DecommissionsView _decommissions;

        private FlowLayoutPanel pnlFlowLayout;
        private DataGridView gridDecommissions;
        private DataGridViewTextBoxColumn Id;
        private DataGridViewLinkColumn Description;
        private DataGridViewTextBoxColumn DecommissionDate;
        private IContainer components = null;

        public CtrDecommissions(DecommissionsView decommissions)
        {
            _decommissions = decommissions;

            InitializeComponent();
            LoadLinks();
        }

        /// <summary>
        /// A null view leaves the grid empty, and a null decommission date shows as an empty cell.
        /// </summary>
        protected void LoadLinks()
        {
            if (_decommissions != null)
            {
                foreach (DecommissionDto decission in _decommissions.Decommissions)
                {
                    string decDate = decission.DecommissionDate != null ? decission.DecommissionDate.Value.ToShortDateString() : null;
                    object[] row = new object[] {decission.Id, decission.Description, decDate};
                    gridDecommissions.Rows.Add(row);   
                }
            }         
        }

        /// <summary>
        /// Only column 1, the Description link column, reacts; RowIndex -1 is the header row and is
        /// ignored.
        /// </summary>
        private void gridDecommissions_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // locations column
            if (e.ColumnIndex == 1 && e.RowIndex >= 0)
            {
                // Column 0 is the hidden Id column; the unboxing cast needs the value stored by
                // LoadLinks to be a Guid.
                Guid id = (Guid) gridDecommissions.Rows[e.RowIndex].Cells[0].Value;

                var registry = WorkItemRegistry.Instance;

                registry.ShellWorkItem.ShowListDialog(ListType.Locations, id);

                // Only a one-row grid dismisses its dialog after the click; with more rows the
                // dialog stays open.
                if (gridDecommissions.Rows.Count == 1)
                {
                    DismissDialog();
                }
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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.pnlFlowLayout = new FlowLayoutPanel();
            this.gridDecommissions = new DataGridView();
            this.Id = new DataGridViewTextBoxColumn();
            this.Description = new DataGridViewLinkColumn();
            this.DecommissionDate = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.gridDecommissions)).BeginInit();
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
            // gridDecommissions
            // 
            this.gridDecommissions.AllowUserToAddRows = false;
            this.gridDecommissions.AllowUserToDeleteRows = false;
            this.gridDecommissions.AllowUserToResizeRows = false;
            this.gridDecommissions.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridDecommissions.Columns.AddRange(new DataGridViewColumn[] {
            this.Id,
            this.Description,
            this.DecommissionDate});
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Window;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.gridDecommissions.DefaultCellStyle = dataGridViewCellStyle1;
            this.gridDecommissions.Dock = DockStyle.Top;
            this.gridDecommissions.EditMode = DataGridViewEditMode.EditOnF2;
            this.gridDecommissions.Location = new Point(0, 0);
            this.gridDecommissions.MultiSelect = false;
            this.gridDecommissions.Name = "gridDecommissions";
            this.gridDecommissions.ReadOnly = true;
            this.gridDecommissions.Size = new Size(384, 205);
            this.gridDecommissions.TabIndex = 0;
            this.gridDecommissions.CellContentClick += new DataGridViewCellEventHandler(this.gridDecommissions_CellContentClick);
            // 
            // Id
            // 
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Visible = false;
            // 
            // Description
            // 
            this.Description.HeaderText = "Location";
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            this.Description.Width = 266;
            // 
            // DecommissionDate
            // 
            this.DecommissionDate.HeaderText = "Date";
            this.DecommissionDate.Name = "DecommissionDate";
            this.DecommissionDate.ReadOnly = true;
            this.DecommissionDate.Width = 72;
            // 
            // CtrDecommissions
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.gridDecommissions);
            this.Name = "CtrDecommissions";
            this.Size = new Size(384, 207);
            ((ISupportInitialize)(this.gridDecommissions)).EndInit();
            this.ResumeLayout(false);
        }
    }

}
