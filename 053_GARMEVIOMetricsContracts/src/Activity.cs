/*
 * A flat per-customer activity record: one row pairs a customer and org with contract and renewal
 * details, usage counters and license counts. IMetricsReportsService.OrgActivity returns a list of
 * these rows for a date range.
 */
using System;

namespace GARMEVIO.Metrics.Contracts
{
    public class Activity
    {
        public Guid CustomerId { get; set; }

        public string Customer { get; set; }

        public string Platform { get; set; }

        /// <summary>
        /// Only the three contract and renewal fields are nullable, so they can be absent. The
        /// counters and license counts below them default to zero when they are not set.
        /// </summary>
        public DateTime? MinContractStartOn { get; set; }

        public DateTime? RenewalDate { get; set; }

        public double? RenewalArr { get; set; }

        public string OrgId { get; set; }

        public string OrgName { get; set; }

        public long DesktopSessions { get; set; }

        public long ActiveDesktopInstalls { get; set; }

        public long ActiveDesktopUsers { get; set; }

        /// <summary>
        /// The total transfer count is held next to the desktop, mobile and field counts. The type
        /// does not check that the parts add up to the total.
        /// </summary>
        public long TransfersTotal { get; set; }

        public long TransfersDesktop { get; set; }

        public long TransfersMobile { get; set; }

        public long TransfersField { get; set; }

        public long TransferLinesTotal { get; set; }

        public long TransferLinesDesktop { get; set; }

        public long TransferLinesMobile { get; set; }

        public long TransferLinesField { get; set; }

        public long CountTickets { get; set; }

        public long WorkOrders { get; set; }

        public long PickTickets { get; set; }

        public long PurchaseOrders { get; set; }

        public long ReceivingTickets { get; set; }

        public long BillingEntries { get; set; }

        public long Entities { get; set; }

        public long UniqueTools { get; set; }

        public long Models { get; set; }

        public long ApproxBrowserLines { get; set; }

        public long BlobsModified { get; set; }

        /// <summary>
        /// License counts are int, while the activity counters above are long.
        /// </summary>
        public int NumCapLicenses { get; set; }

        public int NumIntegrationLicenses { get; set; }

        public int NumReportingCloudLicenses { get; set; }

        public int NumEnterpriseLicenses { get; set; }

        public int NumWarehouseWindowsLicenses { get; set; }

        public int NumWarehouseIOSAndroidLicenses { get; set; }

        public int NumFieldLicenses { get; set; }

        public int NumTrainingLicenses { get; set; }

        public int NumUnrecognizedLicenses { get; set; }
    }
}
