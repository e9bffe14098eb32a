/*
 * Chooses a report displayer per View: InventoryReconciliationReport gets its own displayer, and
 * every other view gets a GenericReportDisplayer; each call returns a new instance.
 */
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Views.Reporting.ReportDisplayers
{
    internal class ReportDisplayerFactory
    {
        public static IReportDisplayer Create(View view)
        {
            switch (view)
            {
                case View.InventoryReconciliationReport:
                    return new InventoryReconciliationReportDisplayer();

                default:
                    return new GenericReportDisplayer();
            }
        }
    }
}
