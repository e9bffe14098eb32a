/*
 * Shows a fixed set of options for an employee list report and turns them into parameter values
 * and a chosen report layout. Init(Guid) binds the group-by and sort combos to providers for the
 * current report and hooks the detail checkbox. GetValues returns values by parameter category.
 * GetSelectedReport loads the layout named by the group-by choice, adding a suffix for the detail
 * or barcode checkbox. ReloadLists runs Init again when employee-related lists change.
 */
using C1.C1Report;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.Reporting;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.Reporting.ParamDataProviders;

namespace GARMEVIO.Enterprise.Views.Reporting.ReportOptions
{
	public class EmployeeListOptions : ctrReportOptionsBase
	{
		private Guid _reportId;

		#region Windows Controls
		private ParameterControls.rptComboBox cboGroupBy;
		private ParameterControls.rptComboBox cboSortBy;
		private ParameterControls.rptCheckBox chkIncludeInactive;
		private ParameterControls.rptCheckBox chkDetail;
		private ParameterControls.rptCheckBox chkBarcode;
		private System.Windows.Forms.Label lblIncludeInactive;
		private System.Windows.Forms.Label lblDetail;
		private System.Windows.Forms.Label lblBarcode;
		private System.Windows.Forms.Label lblGroupBy;
		private System.Windows.Forms.Label lblSortBy;
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region Constructors
		public EmployeeListOptions()
		{
			InitializeComponent();
			new TabOrderManager(this).SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);
		}
		#endregion

		#region Methods
		/// <summary>
		/// ReloadLists can call this again, so each handler is removed before it is added; without
		/// the removal, every call would add another Load and CheckedChanged subscription.
		/// </summary>
		public override void Init(Guid ReportId)
		{
			this._reportId = ReportId;

			AlternateReports dp = new AlternateReports();
			dp.ReportId = this._reportId;
			cboGroupBy.DataProvider = dp;
			cboGroupBy.Populate();

			SortOptions so = new SortOptions(); 
			so.ReportId = this._reportId;
			cboSortBy.DataProvider  = so;
			cboSortBy.Populate();
			this.Load -= this.onRefreshDisplay;
			this.Load += this.onRefreshDisplay;
			this.chkDetail.CheckedChanged -= this.onRefreshDisplay;
			this.chkDetail.CheckedChanged += this.onRefreshDisplay;
		}

		public override void Init(Reportable report)
		{
			Init(report, false);
		}

		public override void Init(Reportable report, bool ShowAllControls)
		{
			Init(report.ReportId);
			base.Init(report, ShowAllControls);
		}

		/// <summary>
		/// Any other type yields an empty list. All appends criteria, sort, report-option and
		/// switch-report values in that order.
		/// </summary>
		public override List<object> GetValues(ReportParameterType type)
		{
			List<object> values = new List<object>();

			switch (type)
			{
				case ReportParameterType.Criteria:
					values.AddRange(chkIncludeInactive.GetValues());
					break;

				case ReportParameterType.SortOption:
					values.AddRange(cboSortBy.GetValues());
					break;

				case ReportParameterType.SwitchReport:
					values.Add(this.getSelectedReportName());
					break;

				case ReportParameterType.ReportOption:
					values.AddRange(chkBarcode.GetValues());
					break;

				case ReportParameterType.All:
					values.AddRange(chkIncludeInactive.GetValues());
					values.AddRange(cboSortBy.GetValues());
					values.AddRange(chkBarcode.GetValues());
					values.Add(this.getSelectedReportName());
					break;
			}

			return values;
		}


		/// <summary>
		/// A null list type counts as a change to every list, so the combos are rebuilt.
		/// </summary>
		public override void ReloadLists(ListType? listType, ControlCollection controls)
		{
			if (!listType.HasValue || listType == ListType.EmployeeTypes  || listType == ListType.Employees)
			{
				this.Init(this._reportId);
			}
		}

		public override C1Report GetSelectedReport()
		{
			C1ReportRepo repo = new C1ReportRepo();

			ReportAlternate ra = (ReportAlternate)this.getSelectedReportName().Value;
			string container = ra.Container;
			string report = ra.Name;
			string currName = ra.Title;
			// Detail is tested first, so it wins even though refreshDisplay keeps barcode checked
			// alongside it. For example, "EmpList" becomes "EmpList_w_detail" when detail is
			// checked, "EmpList_w_barcode" with only barcode checked, and stays "EmpList" with
			// neither.
			if (chkDetail.Checked)
				report += "_w_detail";
			else if (chkBarcode.Checked)
				report += "_w_barcode";
			C1Report rpt = repo.GetReport(container,report);
			// The alternate's Title travels on the report's Tag.
			rpt.Tag = currName;
			return rpt;
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// Takes the first value from the group-by combo, and GetSelectedReport casts its Value to
		/// ReportAlternate.
		/// </summary>
		private ViewParameter getSelectedReportName()
		{
			return (ViewParameter)this.cboGroupBy.GetValues()[0];
		}
		#endregion

		#region Event Handlers
		private void onRefreshDisplay(object sender, EventArgs e)
		{
			this.refreshDisplay();
		}

		/// <summary>
		/// Checking detail checks and locks barcode. Unchecking detail clears barcode and unlocks
		/// it, so a barcode choice is lost when detail is toggled off. The method also runs on
		/// Load, which clears barcode whenever detail starts unchecked.
		/// </summary>
		private void refreshDisplay() {
			chkBarcode.Checked = chkDetail.Checked;
			chkBarcode.Enabled = !chkDetail.Checked;
		}
		#endregion

		#region Windows Dispose
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Designer generated code

		private void InitializeComponent()
		{
			this.cboGroupBy = new GARMEVIO.Enterprise.Views.Reporting.ParameterControls.rptComboBox();
			this.cboSortBy = new GARMEVIO.Enterprise.Views.Reporting.ParameterControls.rptComboBox();
			this.chkIncludeInactive = new GARMEVIO.Enterprise.Views.Reporting.ParameterControls.rptCheckBox();
			this.chkDetail = new GARMEVIO.Enterprise.Views.Reporting.ParameterControls.rptCheckBox();
			this.chkBarcode = new GARMEVIO.Enterprise.Views.Reporting.ParameterControls.rptCheckBox();
			this.lblIncludeInactive = new System.Windows.Forms.Label();
			this.lblDetail = new System.Windows.Forms.Label();
			this.lblBarcode = new System.Windows.Forms.Label();
			this.lblGroupBy = new System.Windows.Forms.Label();
			this.lblSortBy = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// cboGroupBy
			// 
			this.cboGroupBy.DataProvider = null;
			this.cboGroupBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboGroupBy.FormattingEnabled = true;
			this.cboGroupBy.Location = new System.Drawing.Point(87, 96);
			this.cboGroupBy.Name = "cboGroupBy";
			this.cboGroupBy.ParamType = GARMEVIO.Enterprise.Models.Common.E.ReportParameterType.SwitchReport;
			this.cboGroupBy.Size = new System.Drawing.Size(171, 21);
			this.cboGroupBy.SqlParameterName = null;
			this.cboGroupBy.TabIndex = 0;
			// 
			// cboSortBy
			// 
			this.cboSortBy.DataProvider = null;
			this.cboSortBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSortBy.FormattingEnabled = true;
			this.cboSortBy.Location = new System.Drawing.Point(87, 125);
			this.cboSortBy.Name = "cboSortBy";
			this.cboSortBy.ParamType = GARMEVIO.Enterprise.Models.Common.E.ReportParameterType.Criteria;
			this.cboSortBy.Size = new System.Drawing.Size(171, 21);
			this.cboSortBy.SqlParameterName = "SortBy";
			this.cboSortBy.TabIndex = 1;
			// 
			// chkIncludeInactive
			// 
			this.chkIncludeInactive.DataProvider = null;
			this.chkIncludeInactive.Location = new System.Drawing.Point(89, 65);
			this.chkIncludeInactive.Name = "chkIncludeInactive";
			this.chkIncludeInactive.ParamType = GARMEVIO.Enterprise.Models.Common.E.ReportParameterType.Criteria;
			this.chkIncludeInactive.Size = new System.Drawing.Size(166, 24);
			this.chkIncludeInactive.SqlParameterName = "IncludeInactive";
			this.chkIncludeInactive.TabIndex = 2;
			this.chkIncludeInactive.UseVisualStyleBackColor = true;
			// 
			// chkDetail
			// 
			this.chkDetail.DataProvider = null;
			this.chkDetail.Location = new System.Drawing.Point(89, 7);
			this.chkDetail.Name = "chkDetail";
			this.chkDetail.ParamType = GARMEVIO.Enterprise.Models.Common.E.ReportParameterType.SwitchReport;
			this.chkDetail.Size = new System.Drawing.Size(166, 24);
			this.chkDetail.SqlParameterName = null;
			this.chkDetail.TabIndex = 3;
			this.chkDetail.UseVisualStyleBackColor = true;
			// 
			// chkBarcode
			// 
			this.chkBarcode.DataProvider = null;
			this.chkBarcode.Location = new System.Drawing.Point(89, 35);
			this.chkBarcode.Name = "chkBarcode";
			this.chkBarcode.ParamType = GARMEVIO.Enterprise.Models.Common.E.ReportParameterType.ReportOption;
			this.chkBarcode.Size = new System.Drawing.Size(168, 24);
			this.chkBarcode.SqlParameterName = "barCode";
			this.chkBarcode.TabIndex = 4;
			this.chkBarcode.UseVisualStyleBackColor = true;
			// 
			// lblIncludeInactive
			// 
			this.lblIncludeInactive.AutoSize = true;
			this.lblIncludeInactive.Location = new System.Drawing.Point(-2, 69);
			this.lblIncludeInactive.Name = "lblIncludeInactive";
			this.lblIncludeInactive.Size = new System.Drawing.Size(83, 13);
			this.lblIncludeInactive.TabIndex = 5;
			this.lblIncludeInactive.Text = "Include Inactive";
			// 
			// lblDetail
			// 
			this.lblDetail.AutoSize = true;
			this.lblDetail.Location = new System.Drawing.Point(-3, 12);
			this.lblDetail.Name = "lblDetail";
			this.lblDetail.Size = new System.Drawing.Size(86, 13);
			this.lblDetail.TabIndex = 6;
			this.lblDetail.Text = "Print detail report";
			// 
			// lblBarcode
			// 
			this.lblBarcode.AutoSize = true;
			this.lblBarcode.Location = new System.Drawing.Point(3, 40);
			this.lblBarcode.Name = "lblBarcode";
			this.lblBarcode.Size = new System.Drawing.Size(78, 13);
			this.lblBarcode.TabIndex = 7;
			this.lblBarcode.Text = "Print bar codes";
			// 
			// lblGroupBy
			// 
			this.lblGroupBy.AutoSize = true;
			this.lblGroupBy.Location = new System.Drawing.Point(30, 99);
			this.lblGroupBy.Name = "lblGroupBy";
			this.lblGroupBy.Size = new System.Drawing.Size(51, 13);
			this.lblGroupBy.TabIndex = 8;
			this.lblGroupBy.Text = "Group By";
			// 
			// lblSortBy
			// 
			this.lblSortBy.AutoSize = true;
			this.lblSortBy.Location = new System.Drawing.Point(40, 128);
			this.lblSortBy.Name = "lblSortBy";
			this.lblSortBy.Size = new System.Drawing.Size(41, 13);
			this.lblSortBy.TabIndex = 9;
			this.lblSortBy.Text = "Sort By";
			// 
			// EmployeeListOptions
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lblSortBy);
			this.Controls.Add(this.lblGroupBy);
			this.Controls.Add(this.lblDetail);
			this.Controls.Add(this.lblIncludeInactive);
			this.Controls.Add(this.chkDetail);
			this.Controls.Add(this.chkIncludeInactive);
			this.Controls.Add(this.cboSortBy);
			this.Controls.Add(this.cboGroupBy);
			this.Controls.Add(this.lblBarcode);
			this.Controls.Add(this.chkBarcode);
			this.Name = "EmployeeListOptions";
			this.Size = new System.Drawing.Size(258, 168);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
