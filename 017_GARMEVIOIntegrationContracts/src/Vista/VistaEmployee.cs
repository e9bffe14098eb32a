/*
 * Holds one employee row from the external system and exposes it through the IExternalRecord
 * methods used for mapping. ExternalId returns KeyID as text, while MappingValue returns the
 * Employee number, so the stable key and the value used for matching differ. Every string setter
 * trims its input and passes null through, so stored text never carries surrounding spaces.
 */
using System;

namespace GARMEVIO.Integration.Contracts.Vista
{
    public class VistaEmployee : Common.IExternalRecord
    {
        public string ExternalId()
        {
            return KeyID.ToString();
        }

        public string MappingValue()
        {
            return Employee.ToString();
        }

        public string MappingEntryDescription()
        {
            // Joins with single spaces and no null check, and concatenation treats null as empty,
            // so FirstName "Ann", LastName "Lee" and Email null give "Ann Lee " with a trailing
            // space.
            return FirstName + " " + LastName + " " + Email;
        }

        public byte PRCo { get; set; }

        public int Employee { get; set; }

        public int KeyID { get; set; }

        private string _lastName;

        public string LastName
        {
            get { return _lastName; }
            set { _lastName = value?.Trim(); }
        }

        private string _firstName;

        public string FirstName
        {
            get { return _firstName; }
            set { _firstName = value?.Trim(); }
        }

        private string _phone;

        public string Phone
        {
            get { return _phone; }
            set { _phone = value?.Trim(); }
        }

        private string _address;

        public string Address
        {
            get { return _address; }
            set { _address = value?.Trim(); }
        }

        private string _address2;

        public string Address2
        {
            get { return _address2; }
            set { _address2 = value?.Trim(); }
        }

        private string _city;

        public string City
        {
            get { return _city; }
            set { _city = value?.Trim(); }
        }

        private string _state;

        public string State
        {
            get { return _state; }
            set { _state = value?.Trim(); }
        }

        private string _zip;

        public string Zip
        {
            get { return _zip; }
            set { _zip = value?.Trim(); }
        }

        public DateTime? HireDate { get; set; }

        public DateTime? TermDate { get; set; }

        private string _email;

        public string Email
        {
            get { return _email; }
            set { _email = value?.Trim(); }
        }

        public char ActiveYN { get; set; }
    }
}
