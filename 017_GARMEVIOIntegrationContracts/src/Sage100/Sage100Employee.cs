/*
 * Sage 100 employee as an external record: the Guid is the external key, the employee number is
 * the mapping value, and the full name is the description.
 */
using System;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Sage100
{
    public class Sage100Employee : IExternalRecord
    {
        public Guid EmployeeId { get; set; }
        public int EmployeeNumber { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string EmployeeEmail { get; set; }
        public int Status { get; set; }
        public string StockLocationNumber { get; set; }

        public string ExternalId()
        {
            // An empty Guid throws ArgumentException with the message "EmployeeId", so ExternalId
            // must only be called on loaded records.
            if(EmployeeId == Guid.Empty)
            {
                throw new ArgumentException("EmployeeId");
            }
            return EmployeeId.ToString();
        }

        public string MappingEntryDescription()
        {
            // Null names read as empty, so a missing last name leaves a trailing space.
            return FirstName + " " + LastName;
        }

        public string MappingValue()
        {
            return EmployeeNumber.ToString();
        }
    }
}
