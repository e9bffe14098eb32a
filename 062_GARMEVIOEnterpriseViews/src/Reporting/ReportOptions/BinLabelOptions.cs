/*
 * Options panel for bin label reports. The user picks Tools or Consumables, which decides which
 * category provider fills the multi-select list. They also pick item number or bar code for the
 * label text, and a layout from the report chooser. Init fills both lists for the report id, and
 * ReloadLists runs it again when category lists change. GetValues then turns the current choices
 * into criteria and report-switch values for the base class and its callers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using GARMEVIO.Enterprise.Views.Reporting.ParamDataProviders;
using GARMEVIO.Enterprise.Views.Reporting.ParameterControls;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Models.Reporting;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Views.Reporting.ReportOptions
{
    public partial class BinLabelOptions : ctrReportOptionsBase
    {
        /// <summary>
        /// Kept so that ReloadLists can run Init again with the same report id.
        /// </summary>
        Guid _reportId;

        public BinLabelOptions()
        {
            InitializeComponent();
            new TabOrderManager(this).SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);
        }

        public override List<object> GetValues(ReportParameterType type)
        {
            List<object> list = new List<object>();

            switch (type)
            {
                // Criteria carry the selected categories and a UseItemNumber flag, which is added
                // only when Item Number is chosen (Bar Code adds nothing). They also carry an
                // ItemType of M for Consumables or Q otherwise.
                case ReportParameterType.Criteria:
                    list.AddRange(lstMasters.GetValues());
                    if(this.rdoItemNumber.Checked)
                    {
                        list.Add(new KeyValuePair<string,object>("UseItemNumber",true));
                    }
                    if (this.rdoConsumable.Checked)
                    {
                        list.Add(new KeyValuePair<string, object>("ItemType", "M"));
                    }else
                    {
                        list.Add(new KeyValuePair<string, object>("ItemType", "Q"));
                    }
                    break;

                case ReportParameterType.SwitchReport:
                    list.AddRange(cboLayout.GetValues());
                    break;

                // All is built by recursion as Criteria followed by SwitchReport, so the order of
                // values is fixed.
                case ReportParameterType.All:
                    list.AddRange(GetValues(ReportParameterType.Criteria));
                    list.AddRange(GetValues(ReportParameterType.SwitchReport));
                    break;
            }

            return list;
        }


        /// <summary>
        /// Picks the category provider from the radio state at the time of the call, passing the
        /// button's Tag (T or M) as its item type. It then fills the list and the layout combo for
        /// this report.
        /// </summary>
        public override void Init(Guid reportId)
        {
            System.Windows.Forms.Application.DoEvents();
            _reportId = reportId;

            if (rdoTools.Checked)
            {
                MasterCategories mc = new MasterCategories();
                mc.AddSelectRow = false;
                mc.ItemType = rdoTools.Tag.ToString();
                lstMasters.DataProvider = mc;
            }
            else
            {
                MaterialCategories mc = new MaterialCategories();
                mc.AddSelectRow = false;
                mc.ItemType = rdoConsumable.Tag.ToString();
                lstMasters.DataProvider = mc;
            }
            lstMasters.Populate();

            ReportChooser ds5 = new ReportChooser();
            ds5.ReportId = _reportId;
            cboLayout.DataProvider = ds5;
            cboLayout.Populate();
        }

        public override void Init(Reportable report)
        {
            Init(report, false);
        }
        /// <summary>
        /// Fills the lists first, then lets the base store ReportInfo, ShowAllControls and
        /// ReportId. The derived Init(Guid) does not set the base ReportId itself.
        /// </summary>
        public override void Init(Reportable report, bool showAllControls)
        {
            Init(report.ReportId);
            base.Init(report, showAllControls);
        }

        public override void ReloadLists(ListType? listType, ControlCollection controls)
        {
            // A null list type means reload everything. Any of the three category types also
            // rebuilds both lists.
            if (listType == null || listType == ListType.CategoriesMasters || listType == ListType.CategoriesTools || listType == ListType.CategoriesMaterials)
            {
                Init(_reportId);
            }
        }

        /// <summary>
        /// Fires on both check and uncheck of Tools, so the else branch runs when Consumables takes
        /// over. Both paths swap the provider, restack the panel and set its height to 175 before
        /// the list is repopulated.
        /// </summary>
        private void rdoTools_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoTools.Checked)
            {
                MasterCategories mc = new MasterCategories();
                mc.AddSelectRow = false;
                mc.ItemType = rdoTools.Tag.ToString();
                lstMasters.DataProvider = mc;
                panel1.BringToFront();
                lblLayout.BringToFront();
                cboLayout.BringToFront();
                panel1.Height = 175;
            }
            else if (rdoConsumable.Checked)
            {
                MaterialCategories mc = new MaterialCategories();
                mc.AddSelectRow = false;
                mc.ItemType = rdoConsumable.Tag.ToString();
                lstMasters.DataProvider = mc;
                panel1.SendToBack();
                panel1.Height = 175;
            }
            lstMasters.Populate();
        }
    }
}
