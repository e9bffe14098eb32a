/*
 * Pairs a category name and id with a count of items.
 */
using System;

namespace GARMEVIO.Returns.Contracts
{
    public class LocationReturnCategoryDto
    {
        public string CategoryName { get; set; }
        public Guid CategoryId { get; set; }
        public int ItemCount { get; set; }
    }
}
