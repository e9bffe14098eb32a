using System;

namespace GARMEVIO.Safety.Contracts.Flag
{
    /// <summary>
    /// DTO to hold Salesforce Org <-> Flag association info
    /// </summary>
    public class OrgFlagDto
    {
        /// <summary>
        /// Value is raw text and is not parsed, unlike AccountFlagView.BoolValue.
        /// </summary>
        public Guid OrgFlagId { get; set; }
        public Guid FlagId { get; set; }
        public string OrgId { get; set; }
        public string Value { get; set; }
    }
}
