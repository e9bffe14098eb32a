/*
 * Names one template type by id with a long and a short description;
 * TemplateHeaderDto.TemplateTypeId has the same Guid type.
 */
using System;

namespace GARMEVIO.Pick.Contracts
{
    public class TemplateTypeDto
    {
        public Guid Id { set; get; }
        public string Description { set; get; }
        public string ShortDescription { set; get; }
    }
}
