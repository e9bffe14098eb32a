/*
 * Holds one chart type record: its Guid key, its name and a deleted flag.
 */
using System;

namespace GARMEVIO.CustomDashboards.Contracts
{
    public class CustomDashboardChartTypesDto
    {
        public Guid CustomChartTypeId { get; set; }
        public string CustomChartTypeName { get; set; } 
        public bool Deleted { get; set; }
    }
}
