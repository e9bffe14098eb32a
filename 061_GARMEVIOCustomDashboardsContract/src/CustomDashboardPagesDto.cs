/*
 * Holds one page record: its Guid key, its name and a deleted flag.
 */
using System;

namespace GARMEVIO.CustomDashboards.Contracts
{
    public class CustomDashboardPagesDto
    {
        public Guid CustomPageId { get; set; }
        public string CustomPageName { get; set; } 
        public bool Deleted { get; set; }
    }
}
