/*
 * Carries one job row and serves it to both the cost-center and the location sync contracts, so
 * the same record can feed either target. Identity and mapping use the raw job number, while
 * Number trims it. Most getters pass a single field straight through; division, code group, phone
 * and stock location return null, and activity is derived from the status text.
 */
using System;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Sage300
{
    public class Sage300Job : IExternalRecord, ICostCenterSync, ILocationSync
    {
        public string ExternalId()
        {
            return Job;
        }

        public string MappingValue()
        {
            return Job;
        }

        public string MappingEntryDescription()
        {
            return $"{Job} {Description}";
        }

        /// <summary>
        /// This is the trimmed form of Job, whereas ExternalId, MappingValue, GetNumber and
        /// GetBarCode return Job untrimmed.
        /// </summary>
        public string Number => Job?.Trim();
        public string Job { get; set; }
        public string Status { get; set; }
        public string Description { get; set; }
        public string Address_1 { get; set; }
        public string Address_2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip_code { get; set; }
        public string Date_Stamp { get; set; }
        public string Time_Stamp { get; set; }
        public string Job_Notes { get; set; }

        // These are really rate sheet numbers, but just following the name of the Sage300 field at the moment.
        public string udTWRateMatr { get; set; }
        public string udTWRateTool { get; set; }
        public Guid? CostCenterId { get; set; }

        /// <summary>
        /// Alias over udTWRateTool that trims on write; assigning udTWRateTool directly skips the
        /// trim.
        /// </summary>
        public string udTWToolsRateSheetNumber
        {
            get => udTWRateTool;
            set => udTWRateTool = value?.Trim();
        }

        /// <summary>
        /// The same aliasing for the materials rate sheet, backed by udTWRateMatr.
        /// </summary>
        public string udTWMaterialsRateSheetNumber
        {
            get => udTWRateMatr;
            set => udTWRateMatr = value?.Trim();
        }

        public string GetDescription()
        {
            return Description;
        }

        public string GetNotes()
        {
            return Job_Notes;
        }

        public Guid? GetCostCenterId()
        {
            return CostCenterId;
        }

        public string GetDivision()
        {
            return null;
        }

        public string GetNumber()
        {
            return Job;
        }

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

        public string GetBarCode()
        {
            return Job;
        }

        public string GetPhone()
        {
            return null;// Sage300/Timberline uses >1 phone number, one on the Groups record, another on the Job record, BUT, there's only 1 'phone' field in GARMEVIO, so this will need to be sorted out
        }

        public string GetCodeGroup()
        {
            return null;
        }

        /// <summary>
        /// Active only when Status equals "in progress" ignoring case; any other text, such as
        /// "Complete", marks the job inactive. The settings argument is not consulted.
        /// </summary>
        public bool GetInactive(IIntegrationSettings settings)
        {
            return Status.ToLower() != "in progress";
        }

        public string GetTWStockLocationNumber()
        {
            return null;
        }

        /// <summary>
        /// Both rate-sheet getters return the stored value, which is trimmed only if it was written
        /// through the alias setters.
        /// </summary>
        public string GetToolsRateSheetNumber()
        {
            return udTWRateTool;
        }

        public string GetMaterialsRateSheetNumber()
        {
            return udTWRateMatr;
        }
        
    }
}
