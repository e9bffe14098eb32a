/*
 * Holds a cost code's id, number and description, plus the Guid of its cost center.
 */
using System;

namespace GARMEVIO.Enterprise.Models.Common.Dto
{
    public class CostCodeDto
    {
        public Guid Id { get; set; }
        public string Description { get; set; }
        public string Number { get; set; }
        public Guid CostCenterId { get; set; }
    }
}
