/*
 * Company-standard Procore cost code for cost code sync. It is shaped like the project-level code
 * but has no job, active flag or company. The trimmed phase is both number and mapping value,
 * KeyId is the external key, and it always reports itself inactive.
 */
using System;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Procore
{
    public class ProcoreStandardCostCode : IExternalRecord, ICostCodeSync
    {
        #region ICostCodeSync implementation
        public byte PhaseGroup { get; set; }

        private string _phase;
        public string Phase
        {
            get => _phase;
            // Setters trim without a null check, so Phase, Description and Notes need non-null
            // values.
            set => _phase = value.Trim();
        }

        private string _description;
        public string Description
        {
            get => _description;
            set => _description = value.Trim();
        }

        private string _notes;
        public string Notes
        {
            get => _notes;
            set => _notes = value.Trim();
        }

        #endregion

        #region ICodeSync implementation
        public string GetDescription()
        {
            return Description;
        }

        public string GetNumber()
        {
            return _phase;
        }

        /// <summary>
        /// Returns true for every standard code, whatever the settings.
        /// </summary>
        public bool GetInactive(IIntegrationSettings settings)
        {
            return true;
        }

        #endregion

        #region ICodeGroupSync implementation
        public string GetCodeGroup()
        {
            return PhaseGroup.ToString();
        }
        #endregion

        #region CostCodes for a Job

        public int KeyId { get; set; }

        public string GetParentId()
        {
            return null;
        }

        /// <summary>
        /// Reads always give null and writes are discarded.
        /// </summary>
        public Guid? CostCenterId { get => null; set { } }
        #endregion

        #region IExternalRecord implementation

        public string ExternalId()
        {
            return KeyId.ToString();
        }

        public string MappingValue()
        {
            return _phase;
        }

        /// <summary>
        /// Only the phase, since there is no job to append.
        /// </summary>
        public string MappingEntryDescription()
        {
            return _phase;
        }

        #endregion
    }
}
