/*
 * Project-level Procore cost code used for cost code sync. The trimmed phase is both the number
 * and the mapping value, KeyId is the external key, and ActiveYN drives the inactive flag. Parent
 * and cost center links are always empty.
 */
using System;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Procore
{
    public class ProcoreProjectCostCode : IExternalRecord, ICostCodeSync
    {
        #region ICostCodeSync implementation
        public byte PhaseGroup { get; set; }

        private string _phase;
        public string Phase
        {
            get => _phase;
            // The string setters here trim without a null check, so each one needs a non-null
            // value.
            set => _phase = value.Trim();
        }

        private string _description;
        public string Description
        {
            get => _description;
            set => _description = value.Trim();
        }

        private string _job;
        public string Job
        {
            get => _job;
            set => _job = value.Trim();
        }

        private char _active;
        public char ActiveYN
        {
            get => _active;
            set => _active = value;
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
        /// Only 'N' counts as inactive; 'Y', any other char, or the unset default '\0' reads as
        /// active. Settings are ignored.
        /// </summary>
        public bool GetInactive(IIntegrationSettings settings)
        {
            return ActiveYN == 'N' ? true : false;
        }

        #endregion

        #region ICodeGroupSync implementation
        /// <summary>
        /// Byte phase group as text, e.g. 3 gives "3", so groups run from "0" to "255".
        /// </summary>
        public string GetCodeGroup()
        {
            return PhaseGroup.ToString();
        }
        #endregion

        #region CostCodes for a Job

        public int KeyId { get; set; }
        public int JCCo { get; set; }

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
        /// Phase and job are joined by a space, e.g. "01-100" and "J42" give "01-100 J42"; a null
        /// part becomes empty.
        /// </summary>
        public string MappingEntryDescription()
        {
            return $"{_phase} {_job}";
        }

        #endregion
    }
}
