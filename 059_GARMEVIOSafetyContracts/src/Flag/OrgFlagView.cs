using System;

namespace GARMEVIO.Safety.Contracts.Flag
{
    /// <summary>
    /// View representing a Salesforce Org-flag association
    /// </summary>
    public class OrgFlagView
    {
        public Guid OrgFlagId { get; set; }
        public Guid FlagId { get; set; }
        public string OrgId { get; set; }
        /// <summary>
        /// Org is a display value carried next to OrgId.
        /// </summary>
        public string Org { get; set; }
        public string Value { get; set; }
    }
}
