using System;

namespace GARMEVIO.Lists.Contracts
{
    /// <summary>
    /// Status code list record; key is Id and the status number is Number. The four flags drive
    /// transfer, service and lost-and-found handling.
    /// </summary>
    public class StatusCodeDto
    {
        public Guid Id { get; set; }
        public string OrgId { get; set; }
        public string Number { get; set; }
        public string Description { get; set; }
        public bool NoTransfer { get; set; }
        public bool NeedsService { get; set; }
        public bool Destroyed { get; set; }
        public bool SendToLostAndFound { get; set; }
        public Guid CreatedById { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public Guid ModifiedById { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
        public bool Deleted { get; set; }
        public bool Inactive { get; set; }
    }
}
