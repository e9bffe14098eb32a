/*
 * Wraps one cost-code row as an external record whose id joins the job, the optional extra and the
 * cost code, while the mapped value is the cost code alone.
 */
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Sage300
{
    public class Sage300CostCode : IExternalRecord
    {
        public string Job { get; set; }
        public string Cost_Code { get; set; }
        public string Description { get; set; }
        public string Extra { get; set; }
        public string Status { get; set; }

        public string ExternalId()
        {
            // A null or empty Extra drops its segment, so Job "100" and Cost_Code "10" give
            // "100.10", and adding Extra "2" gives "100.2.10"; no part is trimmed.
            if (string.IsNullOrEmpty(Extra))
            {
                return Job + "." + Cost_Code;
            }

            return Job + "." + Extra + "." + Cost_Code;
        }

        public string MappingEntryDescription()
        {
            return $"{Job}-{Cost_Code}-{Extra}, {Description}, status-{Status}";
        }

        public string MappingValue()
        {
            return Cost_Code;
        }
    }
}
