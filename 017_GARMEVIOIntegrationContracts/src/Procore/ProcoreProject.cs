/*
 * Procore project adapted to both location and cost center sync. Identity and mapping come from Id
 * and Number, the sync getters read the trimmed number and name, and every address, contact and
 * rate-sheet getter returns null. Number and Name trim on assignment, so later reads and getters
 * see trimmed text.
 */
using System;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Procore
{
    public class ProcoreProject : ILocationSync, ICostCenterSync
    {
        #region IExternalRecord implementation

        public string ExternalId()
        {
            return Id.ToString();
        }

        public string MappingValue()
        {
            return Number;
        }

        public string MappingEntryDescription()
        {
            return $"{Number} {Name}";
        }

        #endregion

        #region ILocationSync implementation

        public long Id { get; set; }
        public bool IsActive { get; set; }
        private string _number;
        /// <summary>
        /// The setter trims and keeps null as null, e.g. " 1001 " is stored as "1001".
        /// </summary>
        public string Number
        {
            get => _number;
            set => _number = value?.Trim();
        }

        private string _name;
        public string Name
        {
            get => _name;
            set => _name = value?.Trim();
        }

        public string GetNumber()
        {
            // Returns null when Number was never set or set to null; the Trim is
            // otherwise a no-op.
            return _number?.Trim();
        }

        /// <summary>
        /// Unlike GetNumber this has no null check, so Name must be set before it is called.
        /// </summary>
        public string GetDescription()
        {
            return _name.Trim();
        }

        public string GetAddress()
        {
            return null;
        }

        public string GetAddress2()
        {
            return null;
        }

        public string GetCity()
        {
            return null;
        }

        public string GetStateCode()
        {
            return null;
        }

        public string GetZipCode()
        {
            return null;
        }

        /// <summary>
        /// The barcode is the same trimmed project number that GetNumber returns.
        /// </summary>
        public string GetBarCode()
        {
            return _number?.Trim();
        }

        public string GetPhone()
        {
            return null;
        }

        public string GetNotes()
        {
            return null;
        }

        /// <summary>
        /// Ignores settings; the inverse of IsActive decides the result.
        /// </summary>
        public bool GetInactive(IIntegrationSettings settings)
        {
            return !IsActive;
        }

        public string GetCodeGroup()
        {
            return null;
        }

        /// <summary>
        /// Stored as given; it is not derived from any project field.
        /// </summary>
        public Guid? CostCenterId { get; set; }
        #endregion

        #region ICostCenterSync implementation
        /// <summary>
        /// Every ICostCenterSync getter returns null, so a project carries no stock location, rate
        /// sheet or division.
        /// </summary>
        public string GetTWStockLocationNumber()
        {
            return null;
        }

        public string GetToolsRateSheetNumber()
        {
            return null;
        }

        public string GetMaterialsRateSheetNumber()
        {
            return null;
        }

        public string GetDivision()
        {
            return null;
        }
        #endregion
    }
}
