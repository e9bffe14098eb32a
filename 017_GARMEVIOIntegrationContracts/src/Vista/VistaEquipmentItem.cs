/*
 * Holds one equipment row from the external system, with its company, status, licensing, purchase,
 * lease, sale and location details, and exposes it through IExternalRecord for mapping. ExternalId
 * gives KeyID as text as the stable key, MappingValue gives the Equipment code, and
 * MappingEntryDescription joins description and manufacturer for display. Every string setter with
 * a backing field trims and passes null through, so values compared during mapping carry no
 * surrounding spaces.
 */
using System;

namespace GARMEVIO.Integration.Contracts.Vista
{
    public class VistaEquipmentItem : Common.IExternalRecord
    {
        public string ExternalId()
        {
            return KeyID.ToString();
        }

        public string MappingValue()
        {
            return Equipment;
        }

        public string MappingEntryDescription()
        {
            // Null parts become empty, so Description "Loader" with a null Manufacturer gives
            // "Loader " with a trailing space.
            return Description + " " + Manufacturer;
        }

        public byte EMCo { get; set; }

        private string _equipment;

        public string Equipment
        {
            get { return _equipment; }
            set { _equipment = value?.Trim(); }
        }

        /// <summary>
        /// KeyID is the value ExternalId returns, so two items with the same KeyID produce the same
        /// external id string.
        /// </summary>
        public int KeyID { get; set; }

        /// <summary>
        /// Capitalized, Status and LocationActive are single characters; one that is never set
        /// holds the null character.
        /// </summary>
        public char Capitalized { get; set; }

        private string _manufacturer;

        public string Manufacturer
        {
            get { return _manufacturer; }
            set { _manufacturer = value?.Trim(); }
        }

        private string _description;

        public string Description
        {
            get { return _description; }
            set { _description = value?.Trim(); }
        }

        private string _model;

        public string Model
        {
            get { return _model; }
            set { _model = value?.Trim(); }
        }

        private string _modelYr;

        public string ModelYr
        {
            get { return _modelYr; }
            set { _modelYr = value?.Trim(); }
        }

        private string _category;

        public string Category
        {
            get { return _category; }
            set { _category = value?.Trim(); }
        }

        private string _categoryDescription;

        public string CategoryDescription
        {
            get { return _categoryDescription; }
            set { _categoryDescription = value?.Trim(); }
        }

        private string _categoryKeyId;

        public string CategoryKeyId
        {
            get { return _categoryKeyId; }
            set { _categoryKeyId = value?.Trim(); }
        }

        public char Status { get; set; }

        private string _VINNumber;

        public string VINNumber
        {
            get { return _VINNumber; }
            set { _VINNumber = value?.Trim(); }
        }

        private string _licensePlateNo;

        public string LicensePlateNo
        {
            get { return _licensePlateNo; }
            set { _licensePlateNo = value?.Trim(); }
        }

        private string _licensePlateState;

        public string LicensePlateState
        {
            get { return _licensePlateState; }
            set { _licensePlateState = value?.Trim(); }
        }

        public DateTime? LicensePlateExpDate { get; set; }

        /// <summary>
        /// PurchasePrice is a non-nullable decimal, so a missing price reads as 0 and cannot be
        /// told apart from a real zero price.
        /// </summary>
        public decimal PurchasePrice { get; set; }

        public DateTime? PurchDate { get; set; }

        public DateTime? LeaseStartDate { get; set; }

        public DateTime? LeaseEndDate { get; set; }

        public DateTime? SoldDate { get; set; }

        private string _notes;

        public string Notes
        {
            get { return _notes; }
            set { _notes = value?.Trim(); }
        }

        /// <summary>
        /// LocationKeyId and JobKeyId are nullable, so an item can carry no location or job key at
        /// all, unlike KeyID, which is always a number.
        /// </summary>
        public int? LocationKeyId { get; set; }

        private string _location;

        public string Location
        {
            get { return _location; }
            set { _location = value?.Trim(); }
        }

        private string _locationDescription;

        public string LocationDescription
        {
            get { return _locationDescription; }
            set { _locationDescription = value?.Trim(); }
        }

        private string _locationNotes;

        public string LocationNotes
        {
            get { return _locationNotes; }
            set { _locationNotes = value?.Trim(); }
        }

        public char LocationActive { get; set; }

        public int? JobKeyId { get; set; }

        /// <summary>
        /// udTWItemId is the only string here stored without trimming.
        /// </summary>
        public string udTWItemId { get; set; }
    }
}
