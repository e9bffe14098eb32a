/*
 * Adapts an Intacct employee row to the shared record and employee-sync interfaces. RECORDNO is
 * the external key, EMPLOYEEID is the mapping value and number, the names and email feed the
 * descriptions, and STATUS decides inactivity. Address, city, state, zip and phone are not
 * supplied and return null.
 */
using System;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Intacct
{
    public class IntacctEmployee : IExternalRecord, IEmployeeSync
    {
        private string _employeeId;
        private string _status;
        private string _firstName;
        private string _lastName;
        private string _email;

        public int RECORDNO { get; set; }
        public DateTime? WHENCREATED { get; set; }
        public DateTime? WHENMODIFIED { get; set; }
        /// <summary>
        /// EMPLOYEEID, STATUS, FIRSTNAME and LASTNAME trim on assignment and need a non-null value;
        /// EMAIL trims only when a value is present.
        /// </summary>
        public string EMPLOYEEID { get => _employeeId; set => _employeeId = value.Trim(); }
        public string STATUS { get => _status; set => _status = value.Trim(); }
        public string FIRSTNAME { get => _firstName; set => _firstName = value.Trim(); }
        public string LASTNAME { get => _lastName; set => _lastName = value.Trim(); }
        public string EMAIL { get => _email; set => _email = value?.Trim(); }

        public string ExternalId()
        {
            // RECORDNO is an int, so 42 becomes "42", and an unset row gives "0".
            return RECORDNO.ToString();
        }

        public string MappingValue()
        {
            return EMPLOYEEID;
        }

        public string MappingEntryDescription()
        {
            return $"{FIRSTNAME?.Trim()} {LASTNAME?.Trim()} {EMPLOYEEID?.Trim()}";
        }

        public string GetNumber()
        {
            return EMPLOYEEID;
        }
        public string GetFirstName()
        {
            return FIRSTNAME?.Trim();
        }
        public string GetLastName()
        {
            return LASTNAME?.Trim();
        }
        public string GetDescription()
        {
            // Puts the last name first, so "B" and "A" give "B, A"; a missing part leaves just the
            // comma and the space.
            return $"{LASTNAME?.Trim()}, {FIRSTNAME?.Trim()}";
        }
        public string GetAddress() { return null; }
        public string GetAddress2() { return null; }
        public string GetCity() { return null; }
        public string GetStateCode() { return null; }
        public string GetZipCode() { return null; }
        public string GetEmail()
        {
            return EMAIL?.Trim();
        }

        public string GetPhone() { return null; }
        public bool GetInactive(IIntegrationSettings settings)
        {
            // Only a status equal to active, in any case, counts as active, so "Active" is active
            // and "Terminated" is inactive. The settings argument is not consulted.
            return STATUS.ToLower() != "active";
        }
    }
    public class PERSONALINFO
    {
        public string FIRSTNAME { get; set; }
        public string LASTNAME { get; set; }
        public string EMAIL1 { get; set; }
    }
}
