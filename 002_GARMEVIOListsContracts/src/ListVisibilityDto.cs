using System;

namespace GARMEVIO.Lists.Contracts
{
    /// <summary>
    /// One visibility entry: the list item of the given list type that a stockpoint can see.
    /// </summary>
    public class ListVisibilityDto
    {
        public Guid StockpointId { get; set; }
        public Guid ListItemId { get; set; }
        public ListTypes ListType { get; set; }
    }
}
