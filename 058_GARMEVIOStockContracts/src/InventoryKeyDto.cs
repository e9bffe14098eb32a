/*
 * Plain transfer shape for an inventory key: six identity fields plus an optional stored key id
 * and a hash string. It has no equality logic of its own.
 */
using System;

namespace GARMEVIO.Stock.Contracts
{
    public class InventoryKeyDto
    {
        public Guid? InventoryKeyId { get; set; }
        public Guid EntityId { get; set; }
        public Guid ItemId { get; set; }
        public bool PersonalIssue { get; set; }
        public Guid? StatusCodeId { get; set; }
        public Guid? KitId { get; set; }
        public Guid OwnerId { get; set; }
        public string Hash { get; set; }
    }
}
