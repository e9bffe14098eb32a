/*
 * Represents one phase and cost-type row as both an external record and a cost-code sync source.
 * Its mapped value and its number are a dotted composite of company, job, phase and cost type,
 * while its parent is the trimmed job number. It carries no cost center of its own.
 */
using System;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Spectrum
{
    public class SpectrumPhaseCode: IExternalRecord, ICostCodeSync
    {
        public string ExternalId()
        {
            return Id.ToString();
        }

        public string MappingValue()
        {
            // Each part is trimmed and a null part becomes empty, so company "1", job " 200 ",
            // phase "10" and cost type "L" give "1.200.10.L".
            return $"{Company_Code?.Trim()}.{Job_Number?.Trim()}.{Phase_Code?.Trim()}.{Cost_Type?.Trim()}";
        }

        public string MappingEntryDescription()
        {
            return Phase_Description;
        }

        public int Id { get; set; }
        public string Company_Code { get; set; }
        public string Phase_Code { get; set; }
        public string Job_Number { get; set; }
        public string Cost_Type { get; set; }
        public string Phase_Description { get; set; }
        public string Status_Code { get; set; }
        public string Cost_Type_Description { get; set; }
        public string GL_Account { get; set; }
        public string Detail_Flag { get; set; }
        public int JobId { get; set; }
        public string Division { get; set; }

        public string GetNumber()
        {
            return MappingValue();
        }

        public string GetParentId()
        {
            return null;
        }

        public string GetParent()
        {
            return Job_Number?.Trim();
        }

        /// <summary>
        /// Whether or not we should mark this imported record inactive.
        /// </summary>
        /// <param name="settings"></param>
        /// <returns></returns>
        public bool GetInactive(IIntegrationSettings settings)
        {
            // Only an exact "A" counts as active; "a", " A" or null all mark the row inactive, and
            // the settings are ignored.
            return Status_Code != "A";
        }

        public string GetDescription()
        {
            return Phase_Description?.Trim();
        }

        public string GetCodeGroup()
        {
            return Company_Code;
        }

        /// <summary>
        /// Always reads null and silently discards any assignment.
        /// </summary>
        public Guid? CostCenterId
        {
            get => null;
            set { }
        }
    }
}
