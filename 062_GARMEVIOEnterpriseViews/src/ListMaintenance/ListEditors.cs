using System;
using System.Data;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Lists;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Views.ListMaintenance
{
    /// <summary>
    /// Maintenance of the certifications list.
    /// </summary>
    public class ctrCertifications : ctrListEditor
    {
        public ctrCertifications() : base(ListType.Certifications)
        {
        }
    }

    /// <summary>
    /// Maintenance of the item classes list.
    /// </summary>
    public class ctrClasses : ctrListEditor
    {
        public ctrClasses() : base(ListType.ItemClasses)
        {
        }
    }

    /// <summary>
    /// Maintenance of the contractors list.
    /// </summary>
    public class ctrContractors : ctrListEditor
    {
        public ctrContractors() : base(ListType.Contractors)
        {
        }
    }

    /// <summary>
    /// Maintenance of the cost centers list, with the rate sheets the selected cost center is
    /// billed on (its billing rules), saved with the list.
    /// </summary>
    public class ctrCostCenters : ctrListEditor
    {
        private readonly ComboBox cboToolRates = new ComboBox { Name = "cboToolRates", DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };
        private readonly ComboBox cboMaterialRates = new ComboBox { Name = "cboMaterialRates", DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };
        private dsCostCenterBillingRules _rules = new dsCostCenterBillingRules();
        private DataRow _rulesRow;

        public ctrCostCenters() : base(ListType.CostCenters)
        {
            var rateSheets = new GARMEVIO.Enterprise.Business.Billing.RateSheet();
            foreach (var (combo, type) in new[] { (cboToolRates, RateSheetType.ToolsEquipment), (cboMaterialRates, RateSheetType.MaterialsConsumables) })
            {
                combo.DisplayMember = "TWKey";
                combo.ValueMember = "TWValue";
                combo.DataSource = rateSheets.GetRateSheetsDDL(type).Tables[0];
            }
            var pnlRates = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32 };
            pnlRates.Controls.AddRange(new Control[] {
                new Label { Text = "Tools rate sheet", AutoSize = true, Anchor = AnchorStyles.Left }, cboToolRates,
                new Label { Text = "Materials rate sheet", AutoSize = true, Anchor = AnchorStyles.Left }, cboMaterialRates });
            Controls.Add(pnlRates);
            grdList.AfterSelectChange += (s, e) => ShowRules();
        }

        private CostCenters CostCenterList => (CostCenters)ListItem;

        /// <summary>The selected cost center's rate sheets, none where it has no rules yet.</summary>
        private void ShowRules()
        {
            var row = SelectedRow;
            // A click on another cell of the same cost center is no new selection: keep the rate sheets picked.
            if (row == _rulesRow)
            {
                return;
            }
            _rulesRow = row;
            _rules = CostCenterList.GetBillingRules(row == null || row.RowState == DataRowState.Deleted ? (Guid?)null : (Guid)row["costCenterId"]);
            var rules = _rules.CostCenterBillingRules.Count > 0 ? _rules.CostCenterBillingRules[0] : null;
            cboToolRates.SelectedValue = rules == null || rules.IsrateSheetToolsNull() ? Guid.Empty : rules.rateSheetTools;
            cboMaterialRates.SelectedValue = rules == null || rules.IsrateSheetMaterialsNull() ? Guid.Empty : rules.rateSheetMaterials;
        }

        protected override void SaveData()
        {
            var row = SelectedRow;
            // The rate sheets picked, read before the list's save reloads the rows (and with them the combos).
            var picked = new[] { (cboToolRates.SelectedValue, "rateSheetTools"), (cboMaterialRates.SelectedValue, "rateSheetMaterials") };
            base.SaveData();
            if (row == null || row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached)
            {
                return;
            }
            var rules = _rules.CostCenterBillingRules.Count > 0 ? _rules.CostCenterBillingRules[0] : _rules.CostCenterBillingRules.NewCostCenterBillingRulesRow();
            if (rules.RowState == DataRowState.Detached)
            {
                rules.recordId = Guid.NewGuid();
                rules.lofi_fofi = false;
                _rules.CostCenterBillingRules.AddCostCenterBillingRulesRow(rules);
            }
            rules.orgId = TWUser.Instance.OrgId;
            rules.costCenterId = (Guid)row["costCenterId"];
            foreach (var (value, column) in picked)
            {
                rules[column] = value is Guid id && id != Guid.Empty ? (object)id : DBNull.Value;
            }
            CostCenterList.UpdateRules(_rules);
        }
    }

    /// <summary>
    /// Maintenance of the cost codes list.
    /// </summary>
    public class ctrCostCodes : ctrListEditor
    {
        public ctrCostCodes() : base(ListType.CostCodes)
        {
        }
    }

    /// <summary>
    /// Maintenance of the customers list.
    /// </summary>
    public class ctrCustomers : ctrListEditor
    {
        public ctrCustomers() : base(ListType.Customers)
        {
        }
    }

    /// <summary>
    /// Maintenance of the departments list.
    /// </summary>
    public class ctrDepartments : ctrListEditor
    {
        public ctrDepartments() : base(ListType.Departments)
        {
        }
    }

    /// <summary>
    /// Maintenance of the employees list.
    /// </summary>
    public class ctrEmployee : ctrListEditor
    {
        public ctrEmployee() : base(ListType.Employees)
        {
        }

        /// <summary>A new employee is an entity of type E at the list's stockpoint, as the employees list reads them.</summary>
        protected override DataRow NewRow()
        {
            var row = base.NewRow();
            row["entityType"] = "E";
            row["parentId"] = row["stockpointId"] = ((ListItemBase)ListItem).StockpointId;
            return row;
        }
    }

    /// <summary>
    /// Maintenance of the employee types list.
    /// </summary>
    public class ctrEmployeeTypes : ctrListEditor
    {
        public ctrEmployeeTypes() : base(ListType.EmployeeTypes)
        {
        }
    }

    /// <summary>
    /// Maintenance of the manufacturers list.
    /// </summary>
    public class ctrManufacturers : ctrListEditor
    {
        public ctrManufacturers() : base(ListType.Manufacturers)
        {
        }
    }

    /// <summary>
    /// Maintenance of the service classes list.
    /// </summary>
    public class ctrServiceClasses : ctrListEditor
    {
        public ctrServiceClasses() : base(ListType.ServiceClasses)
        {
        }
    }

    /// <summary>
    /// Maintenance of the shipping methods list.
    /// </summary>
    public class ctrShippingMethods : ctrListEditor
    {
        public ctrShippingMethods() : base(ListType.ShippingMethods)
        {
        }
    }

    /// <summary>
    /// Maintenance of the status codes list.
    /// </summary>
    public class ctrStatusCodes : ctrListEditor
    {
        public ctrStatusCodes() : base(ListType.StatusCodes)
        {
        }
    }

    /// <summary>
    /// Maintenance of the units of measure list.
    /// </summary>
    public class ctrUnitsOfMeasure : ctrListEditor
    {
        public ctrUnitsOfMeasure() : base(ListType.UnitsOfMeasure)
        {
        }
    }

    /// <summary>
    /// Maintenance of the vendors list.
    /// </summary>
    public class ctrVendors : ctrListEditor
    {
        public ctrVendors() : base(ListType.Vendors)
        {
        }
    }

    /// <summary>
    /// Maintenance of the locations list; a given location is selected when the list opens.
    /// </summary>
    public class ctrLocations : ctrListEditor
    {
        public ctrLocations(Guid? specificId) : base(ListType.Locations)
        {
            if (specificId.HasValue)
            {
                SelectRow(specificId.Value);
            }
        }

        /// <summary>
        /// A new location is placed in the org's tree under the current stockpoint, and belongs to
        /// that stockpoint until it is ticked a stockpoint itself (then to itself, as MAIN).
        /// </summary>
        protected override DataRow NewRow()
        {
            DataRow row = base.NewRow();
            row["entityType"] = "L";
            row["parentId"] = row["stockpointId"] = TWUser.Instance.CurrentStockpointId;
            return row;
        }

        protected override void SaveData()
        {
            foreach (DataRow row in ListItem.DataTable.Select("stockpoint = true", null, DataViewRowState.Added))
            {
                row["stockpointId"] = row["twEntityId"];
            }
            base.SaveData();
        }
    }
}
