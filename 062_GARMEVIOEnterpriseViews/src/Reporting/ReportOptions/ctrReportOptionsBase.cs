/*
 * Base user control for report option panels. Init stores the report id and metadata, and
 * GetValues supplies parameter values by type. GetSelectedReport loads the report definition,
 * switched by any alternate found in the SwitchReport values. GetValues and ReloadLists throw
 * unless a derived panel overrides them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using C1.C1Report;
using GARMEVIO.Enterprise.Views.Reporting.ParamDataProviders;
using GARMEVIO.Enterprise.Models.Reporting;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Views.Reporting.ReportOptions
{
    [SmartPart]
    public partial class ctrReportOptionsBase : GARMEVIO.Enterprise.Views.Share.TWUserControl
    {
        public Guid ReportId { get; private set; }
        public Reportable ReportInfo { get; private set; }
        public bool ShowAllControls { get; private set; }
        /// <summary>
        /// Created empty by the constructor.
        /// </summary>
        public List<IParamDataProvider> NonUserData { get; private set; }

        readonly C1ReportRepo _c1Repo = new C1ReportRepo();

        public ctrReportOptionsBase()
        {
            // Defaults to true until Init(Reportable) runs, which passes false unless told
            // otherwise.
            ShowAllControls = true;

            InitializeComponent();
            new GARMEVIO.Enterprise.Views.Share.TabOrderManager(this).SetTabOrder(GARMEVIO.Enterprise.Views.Share.TabOrderManager.TabScheme.AcrossFirst);
            NonUserData = new List<IParamDataProvider>();
        }

        public virtual void Init(Guid reportId)
        {
            ReportId = reportId;
        }

        public virtual void Init(Reportable report)
        {
            Init(report, false);
        }
        /// <summary>
        /// Sets ReportId from the report as well, so derived panels that only override Init(Guid)
        /// still get it through this call.
        /// </summary>
        public virtual void Init(Reportable report, bool showAllControls)
        {
            ReportInfo = report;
            ShowAllControls = showAllControls;
            ReportId = report.ReportId;
        }

        public virtual List<object> GetValues(ReportParameterType type)
        {
            throw new Exception("GARMEVIO.Enterprise.Views.Reporting.ReportOptions.GetValues(GARMEVIO.Enterprise.Views.Reporting.ParameterType type) must be overridden in any derived class.");
        }

        /// <summary>
        /// Needs Init(Reportable) first, since ReportInfo is read without a null check. A null
        /// container or name becomes an empty string.
        /// </summary>
        public virtual C1Report GetSelectedReport()
        {
            string container = ReportInfo.DefaultReportContainer ?? string.Empty ;
            string name = ReportInfo.DefaultReportName ?? string.Empty;
            string title = string.Empty;

            List<object> reportParams = GetValues(ReportParameterType.SwitchReport);
            // Each ViewParameter whose Value is a ReportAlternate, or a non-empty list of them
            // (the first item is used), replaces container, name and title, so the last match
            // wins. Other values are skipped.
            foreach (object obj in reportParams)
            {
                ViewParameter vp = obj as ViewParameter;
                if (vp == null) continue;

                ReportAlternate ra = vp.Value as ReportAlternate;
                if (ra == null)
                {
                    List<ReportAlternate> ralist = vp.Value as List<ReportAlternate>;
                    if (ralist != null && ralist.Count > 0)
                    { 
                        ra = ralist[0];
                    }
                }

                if (ra != null)
                {
                    container = ra.Container;
                    name = ra.Name;
                    title = ra.Title;
                }
            }

            C1Report report = _c1Repo.GetReport(container, name);
            // The alternate's title travels in Tag. It stays empty when no alternate matched.
            report.Tag = title;
            return report;
        }

        public virtual void ReloadLists(ListType? listType, ControlCollection controls)
        {
            throw new Exception("GARMEVIO.Enterprise.Views.Reporting.ReportOptions.ctrReportOptionsBase.ReloadLists(GARMEVIO.Enterprise.Share.ListTypes listType, ControlCollection controls) must be overriden in any derived class.");

        }
    }
}
