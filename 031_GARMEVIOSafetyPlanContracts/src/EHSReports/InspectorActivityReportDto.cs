/*
 * Holds one row of inspector activity on top of whatever its base report type supplies: inspection
 * and observation counts, a due date and the user's status.
 */
using System;

namespace GARMEVIO.SafetyPlan.Contracts.EHSReports
{
    public class InspectorActivityReportDto : InspectionStandardFilterReportDto
    {
        public string InspectorName { get; set; }
        public string InspectionName { get; set; }        
        public string Company { get; set; }        
        public int Inspections { get; set; }
        public int PositiveObservations { get; set; }
        public int NegativeObservations { get; set; }
        public int Observations { get; set; }
        /// <summary>
        /// This is a double, so a fractional ratio fits. Nothing in this class derives it from the
        /// counts.
        /// </summary>
        public double ObservationsByInspections { get; set; }
        public DateTime InspectionDueDate { get; set; }
        public string UserStatus { get; set; }
        public string User { get; set; }
    }
}
