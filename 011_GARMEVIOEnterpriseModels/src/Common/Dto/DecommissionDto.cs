/*
 * Holds an id and description with an optional decommission date that is null when unset.
 */
using System;

namespace GARMEVIO.Enterprise.Models.Common.Dto
{
    public class DecommissionDto
    {
        public Guid Id { get; set; }
        public DateTime? DecommissionDate { get; set; }
        public string Description { get; set; }
    }
}
