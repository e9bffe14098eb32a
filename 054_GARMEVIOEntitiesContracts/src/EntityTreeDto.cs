/*
 * Holds a tree node that keeps only the fields needed to place an entity in the org hierarchy: id,
 * number, description, parent, stock point and inactive state.
 */
using System;

namespace GARMEVIO.Entities.Contracts
{
    public class EntityTreeDto
    {
        public Guid Id { get; set; }
        public string Number { get; set; }
        public string Description { get; set; }
        public bool IsStockpoint { get; set; }
        public Guid? ParentId { get; set; }
        public Guid StockpointId { get; set; }
        public bool Inactive { get; set; }

        /// <summary>
        /// The only constructor, so every node is built from an EntityDto by copying seven fields
        /// one by one; a null argument throws NullReferenceException at the first field read.
        /// </summary>
        public EntityTreeDto(EntityDto entityDto)
        {
            Id = entityDto.Id;
            Number = entityDto.Number;
            Description = entityDto.Description;
            ParentId = entityDto.ParentId;
            IsStockpoint = entityDto.IsStockpoint;
            StockpointId = entityDto.StockpointId;
            Inactive = entityDto.Inactive;
        }
    }
}
