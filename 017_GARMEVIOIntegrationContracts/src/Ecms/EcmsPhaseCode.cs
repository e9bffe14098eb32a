/*
 * Represents one eCMS job phase row for the external-record mapping. The integer JCTMSTID is the
 * external id. The mapping value is the job number alone, and the description is formatted from
 * division, job, cost type and description fields.
 */
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Ecms
{
    /// EcmsPhaseCode External Data record - returned from the ecms API
    public class EcmsPhaseCode : IExternalRecord
    {
        /// <summary>
        /// JCTMSTID is the Primary Key for Job Phase Records
        /// </summary>
        public int JCTMSTID { get; set; }
        public int COMPANYNUMBER { get; set; }
        public int DIVISIONNUMBER { get; set; }
        public string JOBNUMBER { get; set; }
        public string SUBJOBNUMBER { get; set; }
        public string COSTTYPE { get; set; }
        public string DESC20A { get; set; }
        public string STATUSCODE { get; set; }
        public string GENLEDGERACCT { get; set; }
        public string JCDISTRIBTUION { get; set; }

        public string ExternalId()
        {
            return this.JCTMSTID.ToString();
        }

        public string MappingEntryDescription()
        {
            return string.Format("{0}.{1} {2} {3}-{4}",
                this.DIVISIONNUMBER,
                this.JOBNUMBER,
                this.COSTTYPE,
                this.COSTTYPE,
                this.DESC20A);
        }

        public string MappingValue()
        {
            // Only the job number is returned, so every phase of one job shares the same mapping
            // value even though their external ids differ.
            return JOBNUMBER;
        }
    }
}
