/*
 * Groups what one report run needs: the options control, the view, the C1 layout, and builders for
 * the criteria and date text; it has no behavior of its own.
 */
using System.Text;

using C1.C1Report;

using GARMEVIO.Enterprise.Views.Reporting.ReportOptions;
using GARMEVIO.Enterprise.Models.Common;
using E = GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Views.Reporting
{
    class ReportSpecification
    {
        public ctrReportOptionsBase Options { get; set; }
        public E.View View { get; set; }
        public StringBuilder CriteriaList { get; set; }
        public C1Report ReportLayout { get; set; }
        public StringBuilder ReportDates { get; set; }
    }
}
