/*
 * Lets the user pick a report layout for a calling screen, shows that layout's option panel, and
 * hands the chosen options to a reporting work item to view or export. One of the public Init
 * overloads must run first: it stores the record keys, online flag or stock dataset, finds or
 * creates the ReportingWorkItem, and fills the layout combo. Changing the layout rebuilds the
 * option panel in gbxOptions. The View and Export buttons then read the selected layout and panel
 * in ReportPrep. Show hosts the control in its own modal form, which is the Form that
 * btnClose_Click later closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.Remoting;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Reporting;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Models.Reporting;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.CountInventory;
using GARMEVIO.Enterprise.Views.Reporting.ReportOptions;
using GARMEVIO.Enterprise.Views.Share;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Collections;

namespace GARMEVIO.Enterprise.Views.Reporting
{
   public class ctrBrowserReports : TWUserControl
   {
      #region Fields (5) 

      /// <summary>
      /// Record ids passed in by the caller; GetIds turns them into an in-clause when no stock
      /// dataset is used.
      /// </summary>
      private Guid[] _keys;
      /// <summary>
      /// Named report parameters; the parameterised constructor can swap in the caller's
      /// dictionary, so ReportPrep writes into that same object.
      /// </summary>
      private readonly Dictionary<string, object> _nameValueParameters = new Dictionary<string, object>();
      private ReportingWorkItem _workItem;

      // DataSets
      private dsStockCore _stockCore;
      /// <summary>
      /// Passed straight to ReportingWorkItem.DisplayReport.
      /// </summary>
      private bool _online;

      #endregion Fields 

      #region Properties (2) 

      private ReportXRef SelectedReportBrowserXRefRow
      {
         get
         {
            if (cboLayout.SelectedValue is ReportXRef)
            {
               return (ReportXRef)(cboLayout.SelectedValue);
            }
            return null;
         }
      }

      private Reportable SelectedReportsRow
      {
         get
         {
            ReportXRef reportXrefRow = SelectedReportBrowserXRefRow;
            if (reportXrefRow == null)
            {
               return null;
            }
            else
            {
               // Looks up the full report definition by the id of the layout's base report.
               Reportable reportsRow = GetReportsRow(reportXrefRow.BaseReport.ReportId);
               if (reportsRow == null)
               {
                  Debug.Fail("Report row is null.");
               }
               return reportsRow;

            }
         }
      }

      private ctrReportOptionsBase SelectedOptions
      {
         get
         {
            // The option panel is always the only child that RenderSelection adds to gbxOptions,
            // so the first control is the one to use.
            return gbxOptions.Controls.Count == 0 ? null : gbxOptions.Controls[0] as ctrReportOptionsBase;
         }
      }

      #endregion Properties 

      #region recon  
      public ctrBrowserReports(Dictionary<string,object> nameValueParameters)
         : this()
      {
         if (nameValueParameters != null)
         {
            _nameValueParameters = nameValueParameters;
         }
      }
      #endregion

      #region Constructors (1) 

      public ctrBrowserReports()
      {
         InitializeComponent();
         TabOrderManager tabOrderManager = new TabOrderManager(this);
         tabOrderManager.SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);
      }

      #endregion Constructors 

      #region Methods (18) 

      // Public Methods (5) 

      public void Init(string context, dsStockCore stockCore, WorkItem parentWorkItem)
      {
         _stockCore = stockCore;
         Init(context, parentWorkItem);
      }

      public void Init(string context, Guid[] keys, WorkItem parentWorkItem)
      {
         Init(context, keys, parentWorkItem, false);
      }

      public void Init(string context, Guid[] keys, WorkItem parentWorkItem, bool online)
      {
         _keys = keys;
         _online = online;
         Init(context, parentWorkItem);
      }

      public void Init(string context, Guid[] keys, WorkItem parentWorkItem, bool online, dsStockCore stockCore)
      {
         Init(context, keys, parentWorkItem, online);
         _stockCore = stockCore;
      }

      // Private Methods (13) 

      private void Init(string context, WorkItem parentWorkItem)
      {
         // Any context other than the kit browser and kit detail screens becomes the tool browser
         // context. For example, a context from an inventory screen yields the tool browser report
         // list.
         if (context != "GARMEVIO.Enterprise.Views.Tools.ToolBrowser.KitBrowser.ctrKitBrowser"
             && context != "GARMEVIO.Enterprise.Views.KitDetail.ctrKitDetail"
             || context == "GARMEVIO.Enterprise.Views.Tools.ToolBrowser.ctrToolBrowser")
         {
            context = "GARMEVIO.Enterprise.Views.Tools.ToolBrowser.ctrToolBrowser";
         }

         // Reuses the ReportingWorkItem already stored under this key in the parent. Otherwise it
         // creates one and also registers it in WorkItemRegistry.
         _workItem = parentWorkItem.Items.Get<ReportingWorkItem>("ReportingWorkItem");

         if (_workItem == null)
         {
            _workItem = parentWorkItem.Items.AddNew<ReportingWorkItem>("ReportingWorkItem");
            WorkItemRegistry.Instance.ReportingWI = _workItem;
         }
         BrowserReportXref bl = new BrowserReportXref();
         List<ReportXRef> reports = bl.GetAvailableReports(context);
         cboLayout.DataSource = reports;
         // Subscribing after the data source is set means binding does not trigger LayoutChanged.
         // The first panel is built by the explicit RenderSelection call instead.
         cboLayout.SelectedIndexChanged += LayoutChanged;
         RenderSelection();
      }

      /// <summary>
      /// Assumes Parent is a Form, as Show arranges.
      /// </summary>
      private void btnClose_Click(object sender, EventArgs e)
      {
         ((Form)(this.Parent)).Close();
      }

      private void btnView_Click(object sender, EventArgs e)
      {
         // The Count Sheet layout is printed directly from the stock dataset with its own options
         // type. Every other layout goes through ReportPrep.
         if (cboLayout.SelectedItem.ToString() == "Count Sheet")
         {
            var printer = new CountSheetPrinter();
            printer.PrintAdHoc(_stockCore, (ReportOptionsCountSheet)SelectedOptions);
         }
         else
            ReportPrep(false);
      }

      private void btnExport_Click(object sender, EventArgs e)
      {
         ReportPrep(true);
      }

      private void LayoutChanged(object sender, EventArgs e)
      {
         if (cboLayout.SelectedIndex >= 0)
         {
            RenderSelection();
         }
         // The Export button follows the current enabled state of the View button.
         TWUser.Instance.EnableControl(btnExport, btnView.Enabled);

      }

      private void RenderSelection()
      {
         // The previous panel is detached and disposed before the new one is created, so only one
         // panel ever sits in gbxOptions.
         ctrReportOptionsBase oldOptions = SelectedOptions;
         gbxOptions.Controls.Clear();
         if (oldOptions != null)
            oldOptions.Dispose();
         Reportable currentRow = SelectedReportsRow;
         if (currentRow == null)
            return;
         // A null assembly name loads the type from the calling assembly. The class name comes
         // from the report row's UserControl value inside the ReportOptions namespace.
         ObjectHandle handle = Activator.CreateInstance(null, "GARMEVIO.Enterprise.Views.Reporting.ReportOptions." + currentRow.UserControl);
         ctrReportOptionsBase newCtr = (ctrReportOptionsBase)handle.Unwrap();
         newCtr.Init(currentRow, false);
         newCtr.Dock = DockStyle.Fill;
         gbxOptions.Controls.Add(newCtr);
      }

      private InClause GetIds(string tableName, string fieldName)
      {
         // Duplicate keys are dropped and each Guid is wrapped in braces, e.g. two copies of one
         // id give a single "{id}" entry.
         List<string> ids = (from id in _keys.Distinct()
                             select "{" + id + "}").ToList();
         return new InClause(ids, tableName, fieldName);
      }

      private void ReportPrep(bool isExport)
      {

         ReportXRef reportXref = SelectedReportBrowserXRefRow;
         string tableName, fieldName;
         string pKColumnName = reportXref.PKColumnName;
         // PKColumnName must be "table.field", e.g. "Tools.ToolId" gives table "Tools" and field
         // "ToolId".
         string[] splitResult = pKColumnName.Split('.');
         tableName = splitResult[0];
         fieldName = splitResult[1];

         ctrReportOptionsBase options = SelectedOptions;

         List<IDataViewReportParameter> paramsList;
         // Only viewing with a stock dataset uses the dataset. Exports, and views without a
         // dataset, filter by the key in-clause and so need _keys to be set.
         if (!isExport && _stockCore != null)
            paramsList = DataViewReportParameterFactory.GetParamsList(_stockCore);
         else
            paramsList = DataViewReportParameterFactory.GetParamsList(GetIds(tableName, fieldName));

         List<object> viewParams = options.GetValues(ReportParameterType.ReportOption);
         // Each option value is cast to ViewParameter. Only the "images" criterion is copied into
         // the named parameters, overwriting any earlier value.
         foreach (ViewParameter item in viewParams)
         {
            if (item == null || item.CriteriaField == null || item.CriteriaField != "images") continue;
            if (_nameValueParameters.ContainsKey(item.CriteriaField))
            {
               _nameValueParameters[item.CriteriaField] = item.Value;
            }
            else
            {
               _nameValueParameters.Add(item.CriteriaField, item.Value);
            }
         }

         // Progress updates go to null delegates, so no progress is reported back to this control.
         ReportParametersInfo reportParamInfo = new ReportParametersInfo(paramsList, _nameValueParameters, ProgressUpdatesFactory.InstanceOfNullDelegates);
         _workItem.DisplayReport(options, reportParamInfo, _online);
      }

      private static Reportable GetReportsRow(Guid reportId)
      {
         // A new ReportFill is created on every lookup, and the row comes back by report id.
         ReportFill reportFiller = new ReportFill();
         Reportable reportsRow = reportFiller.GetReportsRowById(reportId);
         return reportsRow;
      }

      public void Show()
      {
          Form parent = new Form();

         // The form is 30 pixels wider and 50 pixels taller than the control to leave room for
         // borders and the title bar.
         parent.Height = this.Height + 50;
         parent.Width = this.Width + 30;
         parent.Controls.Add(this);
         parent.Text = "Report Options";
         this.Dock = System.Windows.Forms.DockStyle.Fill;
         parent.Icon = (Icon)GARMEVIO.Enterprise.Views.Properties.Resources.ResourceManager.GetObject("ValvoTo");

         // ShowDialog blocks until btnClose or the window closes. Disposing the form afterwards
         // also disposes this control, which is one of its children.
         parent.ShowDialog();
         parent.Dispose();
      }

      #endregion Methods 

      #region recon
	  private System.Windows.Forms.Label lblReports;
      private System.Windows.Forms.ComboBox cboLayout;
      private System.Windows.Forms.Button btnExport;
      private System.Windows.Forms.Button btnClose;
      private System.Windows.Forms.Button btnView;
      private System.Windows.Forms.GroupBox gbxOptions;
      private System.ComponentModel.IContainer components = null;
      #endregion
      #region recon 2
      /// <summary>
      /// Releases designer components, then lets the base class dispose child controls.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Base Class Component Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
			this.lblReports = new System.Windows.Forms.Label();
			this.cboLayout = new System.Windows.Forms.ComboBox();
			this.btnExport = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnView = new System.Windows.Forms.Button();
			this.gbxOptions = new System.Windows.Forms.GroupBox();
			this.SuspendLayout();
			// 
			// lblReports
			// 
			this.lblReports.AutoSize = true;
			this.lblReports.Location = new System.Drawing.Point(3, 14);
			this.lblReports.Name = "lblReports";
			this.lblReports.Size = new System.Drawing.Size(77, 13);
			this.lblReports.TabIndex = 0;
			this.lblReports.Text = "Report Layout:";
			// 
			// cboLayout
			// 
			this.cboLayout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboLayout.FormattingEnabled = true;
			this.cboLayout.Location = new System.Drawing.Point(86, 11);
			this.cboLayout.Name = "cboLayout";
			this.cboLayout.Size = new System.Drawing.Size(244, 21);
			this.cboLayout.TabIndex = 1;
			// 
			// btnExport
			// 
			this.btnExport.Enabled = false;
			this.btnExport.Location = new System.Drawing.Point(145, 238);
			this.btnExport.Name = "btnExport";
			this.btnExport.Size = new System.Drawing.Size(75, 23);
			this.btnExport.TabIndex = 6;
			this.btnExport.Text = "Export Data";
			this.btnExport.UseVisualStyleBackColor = true;
			this.btnExport.Visible = false;
			this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(307, 238);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 7;
			this.btnClose.Text = "Close";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnView
			// 
			this.btnView.Location = new System.Drawing.Point(226, 238);
			this.btnView.Name = "btnView";
			this.btnView.Size = new System.Drawing.Size(75, 23);
			this.btnView.TabIndex = 8;
			this.btnView.Text = "View Report";
			this.btnView.UseVisualStyleBackColor = true;
			this.btnView.Click += new System.EventHandler(this.btnView_Click);
			// 
			// gbxOptions
			// 
			this.gbxOptions.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gbxOptions.Location = new System.Drawing.Point(15, 48);
			this.gbxOptions.Name = "gbxOptions";
			this.gbxOptions.Size = new System.Drawing.Size(354, 174);
			this.gbxOptions.TabIndex = 9;
			this.gbxOptions.TabStop = false;
			this.gbxOptions.Text = "Available Report Options...";
			// 
			// ctrBrowserReports
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gbxOptions);
			this.Controls.Add(this.btnView);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnExport);
			this.Controls.Add(this.cboLayout);
			this.Controls.Add(this.lblReports);
			this.Name = "ctrBrowserReports";
			this.Size = new System.Drawing.Size(385, 264);
			this.ResumeLayout(false);
			this.PerformLayout();

      }

      #endregion
      #endregion
   }
}
