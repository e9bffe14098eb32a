/*
 * Represents one vendor row as an external record and a vendor sync source. Every text field trims
 * on assignment through its backing field, so values read back without surrounding spaces, and the
 * Get methods expose those properties. The numeric KeyId is the sync identity, while the vendor
 * number is both the mapped value and the number.
 */
using System;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Vista
{
    public class VistaVendor: IExternalRecord, IVendorSync
    {
        /// <summary>
        /// Backing fields for the trimmed text properties; writing them directly would bypass the
        /// trim.
        /// </summary>
        private string _name;
        private string _address;
        private string _address2;
        private string _city;
        private string _state;
        private string _zip;
        private string _country;
        private string _email;
        private string _phone;
        private string _fax;
        private string _url;
        private string _contact;
        private string _notes;

        public string ExternalId()
        {
            return KeyId.ToString();
        }

        public string MappingEntryDescription()
        {
            return Name;
        }

        public string MappingValue()
        {
            // Vendor is an int, so the mapped value is its decimal text; for example, 4021 gives
            // "4021".
            return Vendor.ToString();
        }

        public string GetName() => Name;
        public string GetAddress() => Address;
        public string GetAddress2() => Address2;
        public string GetCity() => City;
        public string GetState() => State;
        public string GetZip() => Zip;
        public string GetCountry() => Country;
        public string GetPhone() => Phone;
        public string GetFax() => Fax;
        public string GetUrl() => Url;
        public string GetContact() => Contact;
        public string GetEmail() => Email;
        public string GetNotes() => Notes;
        /// <summary>
        /// Only an uppercase 'Y' counts as active, so 'y', 'N' or an unset '\0' all give false.
        /// </summary>
        public bool GetIsActive() => ActiveYN == 'Y';
        public string GetNumber() => Vendor.ToString();

        public int KeyId { get; set; }
        public int Vendor { get; set; }
        /// <summary>
        /// Setters trim and keep null as null, so " North Supply " is stored as "North Supply".
        /// </summary>
        public string Name { get => _name; set => _name = value?.Trim(); }
        public string Address { get => _address; set => _address = value?.Trim(); }
        public string Address2 { get => _address2; set => _address2 = value?.Trim(); }
        public string City { get => _city; set => _city = value?.Trim(); }
        public string State { get => _state; set => _state = value?.Trim(); }
        public string Zip { get => _zip; set => _zip = value?.Trim(); }
        public string Country { get => _country; set => _country = value?.Trim(); }
        public string Phone { get => _phone; set => _phone = value?.Trim(); }
        public string Fax { get => _fax; set => _fax = value?.Trim(); }
        public string Url { get => _url; set => _url = value?.Trim(); }
        public string Contact { get => _contact; set => _contact = value?.Trim(); }
        public string Email { get => _email; set => _email = value?.Trim(); }
        public string Notes { get => _notes; set => _notes = value?.Trim(); }
        public byte GLCo { get; set; }
        public char ActiveYN { get; set; }
    }
}
