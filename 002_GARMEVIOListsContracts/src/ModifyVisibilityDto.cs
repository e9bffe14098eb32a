using System;
using System.Collections.Generic;

namespace GARMEVIO.Lists.Contracts
{
    /// <summary>
    /// Request to show or hide the given items of one list type at a stockpoint.
    /// </summary>
    public class ModifyVisibilityDto
    {
        /// <summary>
        /// Gets or sets the stockpoint id.
        /// </summary>
        /// <value>
        /// The stockpoint id.
        /// </value>
        public Guid? StockpointId { get; set; }

        /// <summary>
        /// Gets or sets Type of the list.
        /// </summary>
        public ListTypes? ListType { get; set; }

        /// <summary>
        /// Gets or sets the visible item ids.
        /// </summary>
        public List<Guid> VisibleItemIds { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [set visible].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [set visible]; otherwise, <c>false</c>.
        /// </value>
        public bool SetVisible { get; set; }
    }
}
