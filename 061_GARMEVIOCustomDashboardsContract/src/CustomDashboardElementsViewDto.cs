/*
 * Flattened read form of a dashboard element. It holds the same chart, range and audit fields as
 * the element DTO, with the cross-reference id and layout position placed directly on the object
 * rather than in a nested record.
 */
using System;

namespace GARMEVIO.CustomDashboards.Contracts
{
    public class CustomDashboardElementsViewDto
    {
        public Guid CustomDashbordElementId { get; set; }
        public string OrgId { get; set; }
        public string Name { get; set; }
     
        public Guid? CustomReportId { get; set; }

        public Guid CustomChartTypeId { get; set; }

        public string CustomChartBody { get; set; }

        public string Measure { get; set; }
        public string DisplayUnits { get; set; }

        public int? LowRangeBreak { get; set; }
        public int? HighRangeBreak { get; set; }

        public string LowRangeColor { get; set; } //Color -------- LowRange
        public string MiddleRangeColor { get; set; } //Color -------- Middle Range 
        public string HighRangeColor { get; set; }  //Color ------- High Range

       
        public string Stacking { get; set; }

        public string XAxis { get; set; }

        public string YAxis { get; set; }
        public string Label { get; set; }
        public string Filter { get; set; }
        public string Series { get; set; }

        public Guid CreatedById { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        public Guid ModifiedById { get; set; }
        public DateTimeOffset ModifiedOn { get; set; }
        /// <summary>
        /// This defaults to false, as it does on the element DTO.
        /// </summary>
        public bool Deleted { get; set; } = false;
        #region CustomDashboardElementXref
        /// <summary>
        /// Key of the cross-reference row that places this element on a dashboard.
        /// </summary>
        public Guid CustomDashboardXrefId { get; set; }

        /// <summary>
        /// Position of the element within its dashboard's layout, taken from the cross-reference.
        /// </summary>
        public int LayoutPosition { get; set; }
        #endregion
    }
}
