/*
 * A flags enum, so that one value can request several suggestion kinds at once.
 */
using System;

namespace GARMEVIO.Search.Contracts
{
    [Flags]
    public enum SuggestionTypes
    {
        None = 0,
        Employees = 1,
        Locations = 2,
        ItemNumbers = 4,
        Barcodes = 8,
        Categories = 16,
        Models = 32,
        Descriptions = 64,
        CostCenters = 128,
        Rfids = 256,
        /// <summary>
        /// All adds up the nine distinct power-of-two flags to 511, which equals their bitwise OR.
        /// </summary>
        All = ItemNumbers + Barcodes + Categories + Models + Descriptions + Locations + Employees + CostCenters + Rfids
    }
}
