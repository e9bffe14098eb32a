/*
 * Process-wide registry of the dashboard metrics this layer computes, keyed by the integer value
 * of each metric's Metric id. The single Instance is created by the static field initializer, and
 * its private constructor registers 33 metric objects. IsLocalMetric lets a caller test for a
 * registered id before calling GetByMetricId. DataPointsFill uses GetByMetricId to get the metric
 * it hands to DashboardMetricRunner.
 */
using System.Collections.Generic;
using GARMEVIO.Enterprise.Business.Dashboards.Chart;
using GARMEVIO.Enterprise.Business.Dashboards.Gauge;
using GARMEVIO.Enterprise.Business.Dashboards.KPI;

namespace GARMEVIO.Enterprise.Business.Dashboards
{
    public class DashboardMetrics
    {
        /// <summary>
        /// Shared by all callers, so every lookup returns one of these same metric objects rather
        /// than a new one.
        /// </summary>
        public static readonly DashboardMetrics Instance = new DashboardMetrics();

        /// <summary>
        /// Keys are the int value of Metric, so two metric objects with the same Metric value
        /// cannot both be registered.
        /// </summary>
        private readonly Dictionary<int, DashboardMetric> _inner = new Dictionary<int, DashboardMetric>();

        private DashboardMetrics()
        {
            Initialize();
        }

        /// <summary>
        /// Each Add reads the Metric field that the metric's constructor set. A duplicate id makes
        /// Dictionary.Add throw ArgumentException during static initialization, which surfaces as
        /// TypeInitializationException on any use of the type.
        /// </summary>
        private void Initialize()
        {
            Add(new AvgAgeOfOverduePOs());
            Add(new AvgAgeOfOverdueWOs());
            Add(new MaterialValueInStockByAssignment());
            Add(new MaterialsInStock());
            Add(new MaterialsOut());
            Add(new MaterialsShrinkage());
            Add(new MaterialValueInStockByCategory());
            Add(new NumberOfWorkOrdersCreated());
            Add(new NumberOfPendingServiceRequests());
            Add(new OverdueWorkOrdersByCategory());
            Add(new PercentOfTotalMaterialValueOut());
            Add(new PercentOfTotalToolValueOut());
            Add(new PercentOfPickTicketLinesFilled());
            Add(new PercentOfPickTicketLinesFilledGauge());
            Add(new ToolsBeyondReturnDate());
            Add(new ToolsInStock());
            Add(new ToolsOutOfStock());
            Add(new ToolsRetired());
            Add(new ToolLossPercentOver90Days());
            Add(new ToolValueByAssignment());
            Add(new ToolValueByCategory());
            Add(new TotalToolValue());
            Add(new TotalMaterialsValue());
            Add(new TotalValueOfPOsByVendor());
            Add(new TotalValueOfTransfersTE());
            Add(new TotalValueOfTransfersMC());
            Add(new TransferCountByAssignee());
            Add(new TransferCountByCategory());
            Add(new TransferCount());
            Add(new UniquePOsByVendor());
            Add(new ValueOfItemsReceivedInPeriod());
            Add(new ValueOfToolsLost());
            Add(new AvgHoursForCompletingServiceRequests());
        }

        /// <summary>
        /// Throws KeyNotFoundException for an id that has no registered metric; IsLocalMetric is
        /// the check that does not throw.
        /// </summary>
        public DashboardMetric GetByMetricId(Metric metricId)
        {
            return _inner[(int)metricId];
        }

        public bool IsLocalMetric(Metric metricId)
        {
            return _inner.ContainsKey((int)metricId);
        }

        private void Add(DashboardMetric addend)
        {
            _inner.Add((int)addend.Metric, addend);
        }
    }
}
