/*
 * Represents one phase from the external system for id mapping and cost code sync. ExternalId uses
 * KeyId, MappingValue and GetNumber give the Phase text, and MappingEntryDescription returns
 * FormatedDescription, which callers must set themselves.
 */
using System;

using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Vista
{
    public class VistaPhase : IExternalRecord, ICostCodeSync
    {
        private string _phase;
        private string _description;
        private string _notes;

        public string FormatedDescription { get; set; }

        public string ExternalId()
        {
            return KeyId.ToString();
        }

        public string MappingValue()
        {
            return _phase;
        }

        public string MappingEntryDescription()
        {
            // Returns null until FormatedDescription is assigned, since nothing here derives it
            // from Phase or Description.
            return FormatedDescription;
        }

        public string GetDescription()
        {
            return Description;
        }

        public string GetNumber()
        {
            return _phase;
        }

        public bool GetInactive(IIntegrationSettings settings)
        {
            // Ignores settings and reports every phase as inactive.
            return true;
        }

        //CodeGroup
        public string GetCodeGroup()
        {
            return PhaseGroup.ToString();
        }

        public byte PhaseGroup { get; set; }

        public string Phase
        {
            get { return _phase; }
            // Assigning null throws, since the Phase and Description setters trim without a null check.
            set { _phase = value.Trim(); }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value.Trim(); }
        }

        public string Notes
        {
            get { return _notes; }
            // Notes alone accepts null and keeps it as null.
            set { _notes = value == null ? null : value.Trim(); }
        }

        public int KeyId { get; set; }

        public string GetParentId()
        {
            return null;
        }

        public Guid? CostCenterId
        {
            // Always reads null and drops any assigned value.
            get { return null; }
            set { }
        }
    }
}
