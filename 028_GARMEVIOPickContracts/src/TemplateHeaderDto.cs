/*
 * Holds one template header with its audit fields, keeping each creator and modifier as both an id
 * and a display name. Number is a string here, unlike the int Number of pick tickets.
 */
using System;

namespace GARMEVIO.Pick.Contracts
{
    public class TemplateHeaderDto
    {
        public Guid Id { set; get; }
        public string OrgId { set; get; }
        public string Number { set; get; }
        public Guid CategoryId { set; get; }
        public Guid TemplateTypeId { set; get; }
        public Guid DescriptionId { set; get; }
        public string Notes { set; get; }
        public Guid CreatedById { set; get; }
        public string CreatedBy { set; get; }
        public DateTime CreatedOn { set; get; }
        public Guid ModifiedById { get; set; }
        public string ModifiedBy { set; get; }
        public DateTime ModifiedOn { set; get; }
    }
}
