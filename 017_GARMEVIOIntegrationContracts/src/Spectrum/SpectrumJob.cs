/*
 * Carries one job row for both the cost-center and the location sync contracts. The numeric Id is
 * the sync identity, while the job number serves as the mapped value, the number and the bar code.
 * Activity is not decided here: GetInactive hands the status character to the settings object,
 * which compares it with the configured active statuses. Most other getters pass one field through
 * unchanged.
 */
using System;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Spectrum
{
    public class SpectrumJob : IExternalRecord, ICostCenterSync, ILocationSync
    {
        public string ExternalId()
        {
            return Id.ToString();
        }

        public string MappingValue()
        {
            return Job_Number;
        }

        public string MappingEntryDescription()
        {
            // Joins the description and the master job with a space, so a null master job leaves a
            // trailing space.
            return $"{Job_Description} {Master_Job}";
        }

        public string Company_Code { get; set; }
        public string Job_Number { get; set; }
        public string Master_Job { get; set; }
        public string Address_1 { get; set; }
        public string Address_2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip_code { get; set; }
        public string Phone { get; set; }
        public string Job_Site_Phone { get; set; }
        public string Job_Description { get; set; }
        public char Status_Code { get; set; }
        public DateTime? Start_Date { get; set; }
        public DateTime? Complete_Date { get; set; }
        public string Comment { get; set; }
        public int Id { get; set; }
        public string udTWToolsNumber { get; set; }
        public string udTWMaterialsNumber { get; set; }
        public string udTWStockLocationNumber { get; set; }
        public string Division { get; set; }
        public string GetDescription()
        {
            return Job_Description;
        }

        public string GetNumber()
        {
            return Job_Number;
        }

        public string GetNotes()
        {
            return Comment;
        }

        /// <summary>
        /// The settings must be a SpectrumSettings. Any other IIntegrationSettings throws
        /// InvalidCastException at the cast, and a null passes the cast but throws
        /// NullReferenceException on the call.
        /// </summary>
        public bool GetInactive(IIntegrationSettings s)
        {
            var settings = (SpectrumSettings) s;
            // The char becomes a one-character string, so 'A' is passed as "A".
            return settings.GetInActiveStatus(Status_Code.ToString());
        }

        /// <summary>
        /// This is a plain settable value, unlike SpectrumPhaseCode, which discards assignments.
        /// </summary>
        public Guid? CostCenterId { get; set; }
        public string GetAddress()
        {
            return Address_1;
        }

        public string GetAddress2()
        {
            return Address_2;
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
            return Zip_code;
        }

        /// <summary>
        /// The bar code is the untrimmed job number, the same value that GetNumber and MappingValue
        /// return.
        /// </summary>
        public string GetBarCode()
        {
            return Job_Number;
        }

        public string GetPhone()
        {
            return Phone;
        }

        public string GetCodeGroup()
        {
            return null;
        }

        public string GetTWStockLocationNumber()
        {
            return udTWStockLocationNumber;
        }

        public string GetToolsRateSheetNumber()
        {
            return udTWToolsNumber;
        }

        public string GetMaterialsRateSheetNumber()
        {
            return udTWMaterialsNumber;
        }

        public string GetDivision()
        {
            return Division;
        }
    }
}
