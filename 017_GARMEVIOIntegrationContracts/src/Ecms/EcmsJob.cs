/*
 * Represents one eCMS job row for the external-record mapping. The string JCTDSCID is used
 * unchanged as the external id. The mapping value and the description are both built by
 * string.Format from company, division and job number.
 */
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Ecms
{
    public class EcmsJob : IExternalRecord
    {
        public string JCTDSCID { get; set; }
        public int COMPANYNUMBER { get; set; }
        public int DIVISIONNUMBER { get; set; }
        public string JOBNUMBER { get; set; }
        public string SUBJOBNUMBER { get; set; }
        public string ADDRESS25A { get; set; }
        public string ADDRESS25B { get; set; }
        public string CITY18 { get; set; }
        public string STATECODE { get; set; }
        public string ZIPCODE { get; set; }
        public string CONTACTPHONE { get; set; }
        public int OTHERPHONE { get; set; }
        public string DESC20A { get; set; }
        public string DESC20B { get; set; }
        public char STATUSCODE { get; set; }
        public int JOBSTATUS { get; set; }
        public int STARTDATE { get; set; }
        public string NOTES { get; set; }
        public string ExternalId()
        {
            return this.JCTDSCID;
        }
        public string MappingEntryDescription()
        {
            // Company 1, division 2, job "1001", DESC20A "Main" and DESC20B "North" give "1/2 1001
            // Main-North".
            return string.Format("{0}/{1} {2} {3}-{4}",
                this.COMPANYNUMBER,
                this.DIVISIONNUMBER,
                this.JOBNUMBER,
                this.DESC20A,
                this.DESC20B);
        }
        public string MappingValue()
        {
            // Adds the sub-job number, so company 1, division 2, job "1001" and sub-job "A" give
            // "1/2 1001 A". A null sub-job leaves a trailing space.
            return string.Format("{0}/{1} {2} {3}",
                this.COMPANYNUMBER,
                this.DIVISIONNUMBER,
                this.JOBNUMBER,
                this.SUBJOBNUMBER);
        }
    }
}
