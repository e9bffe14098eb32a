using System;
using System.Collections.Generic;
using System.Data;

namespace GARMEVIO.Lists.Contracts
{
    /// <summary>
    /// Represents a set of list items as a DataTable. Also represents a set of GUID
    /// values, where each value is assumed to be the primary key of a record in the database.
    /// </summary>
    public class ListItemsVisibilityDto
    {
        /// <summary>
        /// Gets or sets the list items.
        /// </summary>
        public DataTable ListItems { get; set; }

        /// <summary>
        /// Gets or sets the visible item ids.
        /// </summary>
        public List<Guid> VisibleItemIds { get; set; }
    }
}
