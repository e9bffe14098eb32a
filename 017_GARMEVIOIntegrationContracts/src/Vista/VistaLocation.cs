/*
 * Holds one location row from the external system and exposes it through IExternalRecord:
 * ExternalId gives KeyId as text, MappingValue the Location code, and MappingEntryDescription the
 * code and description joined by a space. String setters trim and keep null, so Location " L1 " is
 * stored as "L1".
 */
namespace GARMEVIO.Integration.Contracts.Vista
{
    public class VistaLocation : Common.IExternalRecord
    {
        public string ExternalId()
        {
            return KeyId.ToString();
        }

        public string MappingValue()
        {
            return Location;
        }

        public string MappingEntryDescription()
        {
            return Location + " " + Description;
        }

        private string _location;

        public string Location
        {
            get { return _location; }
            set { _location = value?.Trim(); }
        }

        public int KeyId { get; set; }

        private string _description;

        public string Description
        {
            get { return _description; }
            set { _description = value?.Trim(); }
        }

        private string _notes;

        public string Notes
        {
            get { return _notes; }
            set { _notes = value?.Trim(); }
        }

        /// <summary>
        /// Active is kept as trimmed text, unlike the char flags on the other records here.
        /// </summary>
        private string _active;

        public string Active
        {
            get { return _active; }
            set { _active = value?.Trim(); }
        }

        private byte _company;

        public byte Company
        {
            get { return _company; }
            set { _company = value;}
        }
    }
}
