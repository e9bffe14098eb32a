/*
 * Holds one employee row as an external record, with the employee code serving as both the sync id
 * and the mapped value, and name plus email forming the description.
 */
using System;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Sage300
{
    public class Sage300Employee : IExternalRecord
    {
        public string Employee { get; set; }
        public string Employee_Name { get; set; }
        public string Email_address { get; set; }
        public string Address_1 { get; set; }
        public string Address_2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip_Code { get; set; }
        public string Phone_Number { get; set; }
        /// <summary>
        /// Nullable, so a row with no termination or rehire date holds null rather than a default
        /// date.
        /// </summary>
        public DateTime? Termination_Date { get; set; }
        public DateTime? Rehire_Date { get; set; }
        /// <summary>
        /// The date and time stamps arrive as strings and are kept unparsed.
        /// </summary>
        public string Date_Stamp { get; set; }
        public string Time_Stamp { get; set; }

        public string ExternalId()
        {
            return Employee;
        }

        public string MappingValue()
        {
            return Employee;
        }

        public string MappingEntryDescription()
        {
            return $"{Employee_Name} {Email_address}";
        }
        
    }
}
