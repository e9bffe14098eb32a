/*
 * A description record with id, organization id and free-text Type; it implements IDto.
 */
using System;

namespace GARMEVIO.Enterprise.Models.Common.Dto
{
    public class DescriptionDto : IDto
    {
        public Guid Id { get; set; }
        public string OrgId { get; set; }
        public string Description { get; set; }
        public string Type { get; set; }
    }
}
