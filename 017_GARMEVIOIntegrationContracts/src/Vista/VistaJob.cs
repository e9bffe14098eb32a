/*
 * Represents one job row from the external system and adapts it to three contracts:
 * IExternalRecord for id mapping, and ICostCenterSync and ILocationSync for syncing. Ship and mail
 * addresses and the udTW fields are trimmed on set, but the plain Address, City, State and Zip
 * properties are stored as given, and the address Get methods read those plain properties.
 * ExternalId uses KeyId, while GetNumber, GetBarCode and MappingValue all come from the Job text.
 */
using System;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Vista
{
    public class VistaJob : IExternalRecord, ICostCenterSync, ILocationSync
    {
        /// <summary>
        /// Backing fields for the trimming setters; the Get methods read these directly, so they
        /// see the trimmed values.
        /// </summary>
        private string _job;
        private string _description;
        private string _notes;
        private string _shipAddress;
        private string _shipAddress2;
        private string _shipCity;
        private string _shipState;
        private string _shipZip;
        private string _shipCountry;

        private string _mailAddress;
        private string _mailAddress2;
        private string _mailCity;
        private string _mailState;
        private string _mailZip;
        private string _mailCountry;
        private byte? _phaseGroup;
        private bool _isActive;
        private string _udTWToolsRateSheetNumber;
        private string _udTWMaterialsRateSheetNumber;
        private string _udTWStockLocationNumber;

        /// <summary>
        /// These five are auto-properties, so unlike the ship and mail fields they keep surrounding
        /// spaces; GetAddress through GetZipCode return them, not the ship or mail values.
        /// </summary>
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }

        /// <summary>
        /// Backs GetInactive, which returns its negation.
        /// </summary>
        public bool IsActive
        {
            get { return _isActive; }
            set { _isActive = value; }
        }

        public string ExternalId()
        {
            return this.KeyId.ToString();
        }

        public string MappingValue()
        {
            return Job;
        }

        public string MappingEntryDescription()
        {
            // With Job "J100" and Description null this returns "J100 ".
            return Job + " " + Description;
        }

        public byte JCCo { get; set; }

        public string Job
        {
            get { return _job; }
            set { _job = value?.Trim(); }
        }

        //Unique
        public Int32 KeyId { get; set; }

        public string Description
        {
            get { return _description; }
            set { _description = value?.Trim(); }
        }

        public string Notes
        {
            get { return _notes; }
            set { _notes = value?.Trim(); }
        }

        public VistaJobStatus JobStatus { get; set; }

        public string ShipAddress
        {
            get { return _shipAddress; }
            set { _shipAddress = value?.Trim(); }
        }
        public string ShipAddress2
        {
            get { return _shipAddress2; }
            set { _shipAddress2 = value?.Trim(); }
        }

        public string ShipCity
        {
            get { return _shipCity; }
            set { _shipCity = value?.Trim(); }
        }

        public string ShipState
        {
            get { return _shipState; }
            set { _shipState = value?.Trim(); }
        }

        public string ShipZip
        {
            get { return _shipZip; }
            set { _shipZip = value?.Trim(); }
        }

        public string ShipCountry
        {
            get { return _shipCountry; }
            set { _shipCountry = value?.Trim(); }
        }

        public string MailAddress
        {
            get { return _mailAddress; }
            set { _mailAddress = value?.Trim(); }
        }

        public string MailAddress2
        {
            get { return _mailAddress2; }
            set { _mailAddress2 = value?.Trim(); }
        }

        public string MailCity
        {
            get { return _mailCity; }
            set { _mailCity = value?.Trim(); }
        }

        public string MailState
        {
            get { return _mailState; }
            set { _mailState = value?.Trim(); }
        }

        public string MailZip
        {
            get { return _mailZip; }
            set { _mailZip = value?.Trim(); }
        }

        public string MailCountry
        {
            get { return _mailCountry; }
            set { _mailCountry = value?.Trim(); }
        }

        /// <summary>
        /// The three udTW values are trimmed on set and returned unchanged by
        /// GetToolsRateSheetNumber, GetMaterialsRateSheetNumber and GetTWStockLocationNumber.
        /// </summary>
        public string udTWToolsRateSheetNumber
        {
            get { return _udTWToolsRateSheetNumber; }
            set { _udTWToolsRateSheetNumber = value?.Trim(); }
        }
        public string udTWMaterialsRateSheetNumber
        {
            get { return _udTWMaterialsRateSheetNumber; }
            set { _udTWMaterialsRateSheetNumber = value?.Trim(); }
        }

        public string udTWStockLocationNumber
        {
            get { return _udTWStockLocationNumber; }
            set { _udTWStockLocationNumber = value?.Trim(); }
        }
        //CodeGroup
        public byte? PhaseGroup
        {
            get { return _phaseGroup; }
            set { _phaseGroup = value; }
        }

        /// <summary>
        /// Requires Job to be set: with _job null, Trim throws NullReferenceException, whereas
        /// GetDescription uses ?. and returns null.
        /// </summary>
        public string GetNumber()
        {
            return _job.Trim();
        }

        public string GetDescription()
        {
            return _description?.Trim();
        }

        public string GetAddress()
        {
            return Address;
        }

        public string GetAddress2()
        {
            return Address2;
        }

        public string GetCity()
        {
            return City;
        }

        public string GetStateCode()
        {
            return State;
        }

        public string GetZipCode()
        {
            return Zip;
        }

        /// <summary>
        /// Returns the same trimmed job text as GetNumber, but passes null through instead of
        /// throwing.
        /// </summary>
        public string GetBarCode()
        {
            return _job;
        }

        /// <summary>
        /// No phone field exists here, so this returns null.
        /// </summary>
        public string GetPhone()
        {
            return null;
        }

        public string GetNotes()
        {
            return _notes;
        }

        //CodeGroup
        public string GetCodeGroup()
        {
            // A null PhaseGroup yields an empty string rather than an exception, and PhaseGroup 5
            // gives "5".
            return _phaseGroup.ToString();
        }

        public bool GetInactive(IIntegrationSettings settings)
        {
            // Ignores settings and reports inactive exactly when IsActive is false.
            return !this._isActive;
        }

        public string GetTWStockLocationNumber()
        {
            return this._udTWStockLocationNumber;
        }

        /// <summary>
        /// A plain settable slot; nothing in this class reads or sets it.
        /// </summary>
        public Guid? CostCenterId { get; set; }

        public string GetToolsRateSheetNumber()
        {
            return this._udTWToolsRateSheetNumber;
        }

        public string GetMaterialsRateSheetNumber()
        {
            return this._udTWMaterialsRateSheetNumber;
        }

        public string GetDivision()
        {
            // No division is held here, so this returns null.
            return null;
        }
    }
}
