/*
 * Holds a slim row for paged listings from GetEntitySummaries: id, parent, org, type, number,
 * description, stock-point and no-transfer flags, and decimal coordinates.
 */
using System;

namespace GARMEVIO.Entities.Contracts
{
    public class EntitySummaryDto
    {
        public Guid Id { get; set; }
        public Guid? ParentId { get; set; }
        public string OrgId { get; set; }
        public string EntityType { get; set; }
        public string Number { get; set; }
        public string Description { get; set; }
        public bool IsStockpoint { get; set; }
        public bool IsNoTransfer { get; set; }
        public decimal Latitude { get; set; }
        public decimal Longitude { get; set; }
    }
}
