/*
 * Pairs an item id with a count, as passed to CreateReturn and AddItemsToReturn.
 */
using System;

namespace GARMEVIO.Returns.Contracts
{
    public class ReturnItemIdQuantity
    {
        public Guid ItemId { get; set; }
        public int Quantity { get; set; } // qty to return
    }
}
