/*
 * Holds the six fields that InventoryKey compares, plus InventoryKeyId and Hash, which that
 * equality ignores.
 */
using System;

namespace GARMEVIO.Enterprise.Models.Common.Dto
{
    public class InventoryKeyDto
    {
        public Guid EntityId { get; set; }
        public Guid ItemId { get; set; }
        public bool PersonalIssue { get; set; }
        public Guid? StatusCodeId { get; set; }
        public Guid? KitId { get; set; }
        public Guid OwnerId { get; set; }

        public Guid InventoryKeyId { get; set; }
        public string Hash { get; set; }
    }
}
