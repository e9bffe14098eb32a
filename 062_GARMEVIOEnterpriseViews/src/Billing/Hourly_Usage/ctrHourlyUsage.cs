using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Practices.CompositeUI.SmartParts;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Billing;
using GARMEVIO.Enterprise.Business.Tools;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Views.Billing.CentersCodesControllers;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Billing.Hourly_Usage
{
    /// <summary>
    /// The equipment usage log of the organization: entries are added (its toolbar's add line,
    /// sec_08_15_01), edited in the grid with the cost center picked by name, and saved, or the
    /// selected entry is deleted.
    /// </summary>
    public class ctrHourlyUsage : TWUserControl
    {
        private readonly HourlyUsage _hourlyUsage = new HourlyUsage();
        private dsBillingHourlyUsageView _data;
        private UltraGrid grdUsage;
        private Button btnAdd;
        private Button btnSave;
        private Button btnDelete;
        private Button btnClose;

        /// <summary>
        /// The workspace of the caller is not needed: the log is shown as a dialog.
        /// </summary>
        public ctrHourlyUsage(IWorkspace workspace)
        {
            InitializeComponent();
            grdUsage.InitializeLayout += (s, e) =>
            {
                // The fields a user types, each id picked by name from its list; the rest hidden.
                foreach (UltraGridColumn column in e.Layout.Bands[0].Columns)
                {
                    column.Hidden = !Captions.ContainsKey(column.Key);
                    column.Header.Caption = column.Hidden ? column.Key : Captions[column.Key];
                }
                var columns = e.Layout.Bands[0].Columns;
                columns["itemId"].ValueList = Tools();
                columns["operator"].ValueList = CentersCodesControllerFactory.ValueListOf(ListType.Employees);
                columns["project"].ValueList = CentersCodesControllerFactory.ValueListOf(ListType.Locations);
                columns["costCenter"].ValueList = CentersCodesControllerFactory.ValueListOf(ListType.CostCenters);
                columns["costCode"].ValueList = CentersCodesControllerFactory.ValueListOf(ListType.CostCodes);
            };
            LoadUsage();
        }

        private static readonly Dictionary<string, string> Captions = new Dictionary<string, string> {
            ["number"] = "Number", ["startDate"] = "Start", ["endDate"] = "End", ["operator"] = "Operator", ["project"] = "Project",
            ["costCenter"] = "Cost Center", ["costCode"] = "Cost Code", ["itemId"] = "Tool", ["hoursUsed"] = "Hours" };

        /// <summary>The org's tools, by number and description.</summary>
        private static ValueList Tools()
        {
            var tools = new ToolBrowserView();
            tools.Get(new ToolBrowserCriteria { AssetTypes = AssetType.Tools, SuppressUnstocked = false });
            var list = new ValueList();
            foreach (DataRow tool in tools.DataTable.Rows)
            {
                if (!list.ValueListItems.Contains(tool["itemId"]))
                    list.ValueListItems.Add(tool["itemId"], $"{tool["itemNumber"]} {tool["description"]}");
            }
            return list;
        }

        /// <summary>A new entry of the org, starting and ending now, to be typed in.</summary>
        private void AddLine()
        {
            var entry = _data.BillingHourlyUsageView.NewBillingHourlyUsageViewRow();
            entry.recordId = Guid.NewGuid();
            entry.orgId = TWUser.Instance.OrgId;
            entry.startDate = entry.endDate = DateTime.Now;
            _data.BillingHourlyUsageView.AddBillingHourlyUsageViewRow(entry);
        }

        private void LoadUsage()
        {
            _data = _hourlyUsage.GetHourlyUsageView();
            grdUsage.DataSource = _data.Tables.Count > 0 ? _data.Tables[0] : null;
        }

        private void Save()
        {
            grdUsage.UpdateData();
            _hourlyUsage.Update(_data);
            LoadUsage();
        }

        private void DeleteSelected()
        {
            var view = grdUsage.ActiveRow?.ListObject as DataRowView;
            if (view == null || view.Row.Table.PrimaryKey.Length == 0)
            {
                return;
            }

            if (MessageBox.Show(this, "Delete the selected usage entry?", "Equipment Usage Log", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            _hourlyUsage.Delete((Guid)view.Row[view.Row.Table.PrimaryKey[0]]);
            LoadUsage();
        }

        private void InitializeComponent()
        {
            this.grdUsage = new UltraGrid();
            this.btnAdd = new Button();
            this.btnSave = new Button();
            this.btnDelete = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // grdUsage
            // 
            this.grdUsage.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grdUsage.Location = new Point(3, 3);
            this.grdUsage.Name = "grdUsage";
            this.grdUsage.Size = new Size(794, 455);
            this.grdUsage.TabIndex = 0;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnAdd.Location = new Point(479, 464);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(75, 23);
            this.btnAdd.Text = "Add Line";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += (s, e) => AddLine();
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnSave.Location = new Point(560, 464);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += (s, e) => Save();
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnDelete.Location = new Point(641, 464);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(75, 23);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += (s, e) => DeleteSelected();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnClose.Location = new Point(722, 464);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += (s, e) => DismissDialog();
            // 
            // ctrHourlyUsage
            // 
            this.Controls.Add(this.grdUsage);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.Name = "ctrHourlyUsage";
            this.Size = new Size(800, 490);
            this.ResumeLayout(false);
        }
    }
}
