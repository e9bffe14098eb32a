/*
 * Responsibility event for an item, naming the responsible party and whether and when it was
 * acknowledged.
 */
using System;

namespace GARMEVIO.Stock.Contracts {
    public class ResponsibilityDto {
        public Guid ResponsibilityId { get; set; }
        public string OrgId { get; set; }
        public Guid ItemId { get; set; }
        public int ResponsibilityEventId { get; set; }
        public DateTime ModifiedOn { get; set; }
        public string ModifiedBy { get; set; }
        public Guid ModifiedById { get; set; }
        public Guid? ResponsiblePartyId { get; set; }
        public string ResponsibleParty { get; set; }
        /// <summary>
        /// Ack is a plain bool while AckOn is nullable, and nothing in this class keeps the two in
        /// step.
        /// </summary>
        public bool Ack { get; set; }
        public DateTime? AckOn { get; set; }
    }
}
