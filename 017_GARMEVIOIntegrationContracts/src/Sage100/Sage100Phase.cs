/*
 * Sage 100 phase of a job as an external record: PhaseId is the key, PhaseNumber as text is the
 * mapping value, and PhaseName is the description.
 */
using System;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Sage100
{
    public class Sage100Phase : IExternalRecord
    {
        public Guid PhaseId { get; set; }
        /// <summary>
        /// JobId and JobNumber both link to the owning job; neither is checked against the other
        /// here.
        /// </summary>
        public Guid JobId { get; set; }
        public string JobNumber { get; set; }
        public int PhaseNumber { get; set; }
        public string PhaseName { get; set; }
        public string Notes { get; set; }
        public int Status { get; set; }

        public string ExternalId()
        {
            // Guid.Empty throws ArgumentException with the message "PhaseId".
            if(PhaseId == Guid.Empty)
            {
                throw new ArgumentException("PhaseId");
            }
            return PhaseId.ToString();
        }

        public string MappingEntryDescription()
        {
            return PhaseName;
        }

        public string MappingValue()
        {
            return PhaseNumber.ToString();
        }
    }
}
