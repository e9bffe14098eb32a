/*
 * Represents an extra under a job as an external record, identified by the trimmed job and the
 * trimmed extra joined with a dot.
 */
using System;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Sage300
{

    public class Sage300Extra : IExternalRecord
    {
        public string ExternalId()
        {
            // With no extra, the id and Number fall back to the trimmed job alone, but
            // MappingValue does not, so Job "100 " with an empty Extra gives id "100" and mapping
            // value "100.".
            if (string.IsNullOrEmpty(Extra))
            {
                // A null Job yields null here through the null-conditional Trim.
                return Job?.Trim();
            }

            return Job?.Trim() + "." + Extra?.Trim();
        }

        public string MappingValue()
        {
            return Job?.Trim() + "." + Extra?.Trim();
        }

        public string MappingEntryDescription()
        {
            return $"{Extra} {Job} {Description}";
        }

        /// <summary>
        /// Follows the same rule as ExternalId, exposed as a property.
        /// </summary>
        public string Number
        {
            get
            {
                if (string.IsNullOrEmpty(Extra)) return Job?.Trim();

                return Job?.Trim() + "." + Extra?.Trim();
            }
        }

        public string Job { get; set; }
        public string Extra { get; set; }
        public string Status { get; set; }
        public string Description { get; set; }
        public string Address_1 { get; set; }
        public string Address_2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip_code { get; set; }
        public string Date_Stamp { get; set; }
        public string Time_Stamp { get; set; }
        public string Extra_Notes { get; set; }
    }
}
