/*
 * Represents one phase of a job from the external system, used for id mapping and cost code sync.
 * ExternalId uses KeyId, MappingValue and GetNumber both give the Phase text, and GetInactive
 * reads the ActiveYN flag, ignoring settings. The string setters trim without a null check, so
 * assigning null to Phase, Description, Job or Notes throws.
 */
using System;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Vista
{
    public class VistaJobPhase : IExternalRecord, ICostCodeSync
    {
        private string _phase;
        private string _description;
        private string _notes;
        private string _job;
        private char _active;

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
            return _phase + " " + _job;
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
            // Only 'N' counts as inactive; 'Y', any other character, or an unset null character
            // all report active.
            return ActiveYN == 'N' ? true : false;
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
            set { _phase = value.Trim(); }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value.Trim(); }
        }

        public string Job
        {
            get { return _job; }
            set { _job = value.Trim(); }
        }

        public char ActiveYN
        {
            get { return _active; }
            set { _active = value; }
        }

        public string Notes
        {
            get { return _notes; }
            set { _notes = value.Trim(); }
        }

        public int KeyId { get; set; }

        public int JCCo { get; set; }

        public string GetParentId()
        {
            return null;
        }

        /// <summary>
        /// Reads as null and discards any assigned value, so a job phase never carries its own cost
        /// center.
        /// </summary>
        public Guid? CostCenterId
        {
            get { return null; }
            set { }
        }
    }
}
