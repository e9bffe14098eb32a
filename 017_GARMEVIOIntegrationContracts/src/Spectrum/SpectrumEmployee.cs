/*
 * Holds one employee row as an external record. The numeric Id, as text, is the sync identity,
 * while the employee code is the mapped value and name plus email form the description.
 */
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Spectrum
{
    public class SpectrumEmployee: IExternalRecord
    {
        public string Company_Code { get; set; }
        public string Employee_Code { get; set; }
        public int Id { get; set; }
        public string Last_Name { get; set; }
        public string First_Name { get; set; }
        public string Phone { get; set; }
        public string Street_Address { get; set; }
        public string Street_Address2 { get; set; }
        public string Address { get; set; }
        public string State { get; set; }
        public string Zip_Code { get; set; }
        public string Employee_Email { get; set; }
        /// <summary>
        /// The status is a single char, which is '\0' when unset.
        /// </summary>
        public char Employment_Status { get; set; }
        public string udTWStockLocationNumber { get; set; }
        public string Division { get; set; }

        public string ExternalId()
        {
            // An unset Id yields "0", so any rows loaded without an Id share one identity.
            return Id.ToString();
        }

        public string MappingValue()
        {
            return Employee_Code;
        }

        public string MappingEntryDescription()
        {
            return $"{First_Name} {Last_Name} {Employee_Email}";
        }
        
    }
}
