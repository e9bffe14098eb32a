/*
 * Describes one dashboard element: its chart type, an optional report source, the chart body text,
 * axis, label, filter and series settings, and range breaks with their colors, plus audit fields.
 * A cross-reference record can travel with it, so one object carries both the element and its
 * placement on a dashboard.
 */
using System;

namespace GARMEVIO.CustomDashboards.Contracts
{
    public class CustomDashboardElementsDto
    {
        public Guid CustomDashbordElementId { get; set; }
        public string OrgId { get; set; }
        public string Name { get; set; }
     
        /// <summary>
        /// This is nullable, so an element need not be tied to a custom report.
        /// </summary>
        public Guid? CustomReportId { get; set; }

        public Guid CustomChartTypeId { get; set; }

        public string CustomChartBody { get; set; }

        public string Measure { get; set; }
        public string DisplayUnits { get; set; }

        /// <summary>
        /// Both breaks are nullable, so either one can be left unset.
        /// </summary>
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
        /// This starts as false, so a newly built element counts as not deleted until it is set.
        /// </summary>
        public bool Deleted { get; set; } = false;

        //add custom Element Xref for update purposes
        public CustomDashboardElementXrefDto CustomDashboardElementXrefDto { get; set; }


    }
}
