using System;

namespace GARMEVIO.Lists.Contracts
{
    /// <summary>
    /// Stored status code as the obsolete Get overloads return it: number, description and the
    /// four handling flags of the StatusCodes table.
    /// </summary>
    public class StatusCode
    {
        public Guid StatusCodeId { get; set; }
        public string OrgId { get; set; }
        public string StatusCodeNumber { get; set; }
        public string Description { get; set; }
        public bool NoTransfer { get; set; }
        public bool NeedsService { get; set; }
        public bool Destroyed { get; set; }
        public bool SendToLostAndFound { get; set; }
        public bool Deleted { get; set; }
        public bool Inactive { get; set; }
    }
}
