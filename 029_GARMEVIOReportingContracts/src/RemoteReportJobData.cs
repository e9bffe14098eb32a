/*
 * Bundles a Principal with the RemoteReportParameters that go with it as one object.
 */
using GARMEVIO.Users.Client;

namespace GARMEVIO.Reporting.Contracts
{
    public class RemoteReportJobData
    {
        public Principal Principal { get; set; }
        public RemoteReportParameters ReportParameters { get; set; }
    }
}
