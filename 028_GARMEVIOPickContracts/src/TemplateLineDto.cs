/*
 * Holds one template line: the master record referenced by MasterId, a Quantity, an IsGeneric flag
 * and audit fields. Its HeaderId has the Guid type of TemplateHeaderDto.Id.
 */
using System;

namespace GARMEVIO.Pick.Contracts
{
    public class TemplateLineDto
    {
        public Guid Id { set; get; }
        public string OrgId { set; get; }
        public Guid HeaderId { set; get; }
        public Guid MasterId { set; get; }
        public int Quantity { set; get; }
        public bool IsGeneric { set; get; }
        public Guid CreatedById { set; get; }
        public string CreatedBy { set; get; }
        public DateTime CreatedOn { set; get; }
        public Guid ModifiedById { set; get; }
        public string ModifiedBy { set; get; }
        public DateTime ModifiedOn { set; get; }

    }
}
