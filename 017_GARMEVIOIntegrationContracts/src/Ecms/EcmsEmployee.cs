/*
 * Represents one eCMS employee row for the external-record mapping. PRTMSTID is the external id,
 * the employee number is the mapping value, and the number plus first name is the description.
 */
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Ecms
{
    /// EcmsEmployee External Data record - returned from the ecms API
    public class EcmsEmployee : IExternalRecord
    {
        /// <summary>
        /// PRTMSTID is the Primary Key for Employee Records
        /// </summary>
        public int PRTMSTID { get; set; }
        public int COMPANYNO { get; set; }
        public int DIVISIONNO { get; set; }
        public string FIRSTEMPNAME { get; set; }
        public string LASTEMPNAME { get; set; }
        public string EMPLOYEENO { get; set; }
        public int AREACODE { get; set; }
        public string PHONENO { get; set; }
        public string STATUSCODE { get; set; }
        public string TERMDATE { get; set; }

        public string ExternalId()
        {
            // Renders the integer key as text, for example 42 becomes "42".
            return this.PRTMSTID.ToString();
        }

        public string MappingEntryDescription()
        {
            // Null parts concatenate as empty, so EMPLOYEENO "E100" and FIRSTEMPNAME "Ann" give
            // "E100 Ann". A missing name leaves "E100 ".
            return EMPLOYEENO + " " + FIRSTEMPNAME;
        }

        public string MappingValue()
        {
            return EMPLOYEENO;
        }
    }
}
