/*
 * Sage 100 job as an external record: JobId is the external key, JobNumber is the mapping value,
 * and JobName is the description. Address, contact, status and rate-sheet fields are carried
 * alongside.
 */
using System;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Sage100
{
    public class Sage100Job : IExternalRecord
    {
        public Guid JobId { get; set; }
        public string JobNumber { get; set; }
        public string JobName { get; set; }
        public string ShortName { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string Notes { get; set; }
        public int Status { get; set; }
        public string StockLocationNumber { get; set; }
        public string MaterialsRateSheetNumber { get; set; }
        public string ToolsRateSheetNumber { get; set; }

        public string ExternalId()
        {
            // A JobId equal to Guid.Empty throws ArgumentException with the message "JobId"; no
            // key is returned for it.
            if(JobId == Guid.Empty)
            {
                throw new ArgumentException("JobId");
            }
            return JobId.ToString();
        }

        public string MappingEntryDescription()
        {
            return JobName;
        }

        public string MappingValue()
        {
            // Unlike the numeric ids of employees and phases, the job number is already a string
            // and is returned untrimmed, possibly null.
            return JobNumber;
        }
    }
}
