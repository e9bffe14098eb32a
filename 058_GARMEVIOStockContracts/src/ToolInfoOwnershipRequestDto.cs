/*
 * Request to change an item's owner and optional department.
 */
using System;

namespace GARMEVIO.Stock.Contracts {
    public class ToolInfoOwnershipRequestDto {
        public Guid Id { get; set; }  // Itemid
        public Guid OwnerId { get; set; }
        public Guid? DepartmentId { get; set; }
    }
}
