/*
 * Repeats every field of TemplateLineDto and adds item description fields and a nullable decimal
 * Cost. It does not inherit from TemplateLineDto, so a field added to one must be added to the
 * other by hand, and values must be copied member by member.
 */
using System;

namespace GARMEVIO.Pick.Contracts
{
    public class TemplateLineDetailDto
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
        public string ItemType { get; set; }
        public string ModelId { get; set; }
        public string Description { get; set; }
        public string Manufacturer { get; set; }
        public string ModelNumber { get; set; }
        public decimal? Cost { get; set; }
    }
}
