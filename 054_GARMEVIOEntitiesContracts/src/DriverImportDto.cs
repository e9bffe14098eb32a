/*
 * Holds one driver row: an optional entity id, name parts, department, employee number, status
 * text, import status, an inactive flag and validation messages. ValidateDriverCsvData returns a
 * list of these inside DriverCsvValidationResult, and ImportDrivers takes such a list back.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Entities.Contracts
{
    public class DriverImportDto
    {
        public Guid? EntityId { get; set; }

        public string DriverDepartment { get; set; }

        public string DriverLastName { get; set; }

        public string DriverFirstName { get; set; }

        public string EmployeeNumber { get; set; }

        public string Status { get; set; }

        public string FullName { get; set; }

        public string ImportStatus { get; set; }

        public bool InActive { get; set; }
        /// <summary>
        /// Starts ValidationMessages empty so messages can be added to a new row without a null
        /// check, though the setter can still replace it with null.
        /// </summary>
        public DriverImportDto()
        {
            ValidationMessages = new List<string>();
        }
        public List<string> ValidationMessages { get; set; }
    }
}
