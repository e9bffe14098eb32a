using System;

namespace GARMEVIO.Lists.Contracts
{
    /// <summary>
    /// Service class list record; key is Id and the class number is Number.
    /// </summary>
    public class ServiceClassDto
    {
        public Guid Id { get; set; }
        public string OrgId { get; set; }
        public string Number { get; set; }
        public string Description { get; set; }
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
