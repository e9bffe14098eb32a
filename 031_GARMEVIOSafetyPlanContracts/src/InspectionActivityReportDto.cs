/*
 * Describes one inspection activity report row: inspection and company, inspection and observation
 * counts, user and due date, plus the inherited filter columns.
 */
using System;

namespace GARMEVIO.SafetyPlan.Contracts
{
    public class InspectionActivityReportDto : InspectionStandardFilterReportDto
    {
        public string InspectionName { get; set; }
        public string Company { get; set; }
        public int Inspections { get; set; }
        public int PositiveObservactions { get; set; }
        public int NegativeObservactions { get; set; }
        public int Observactions { get; set; }
        /// <summary>
        /// A plain settable double; nothing here derives it from the counts.
        /// </summary>
        public double ObservactionsByInspections { get; set; }
        public string UserStatus { get; set; }
        public string User { get; set; }
        public DateTime InspectionDueDate { get; set; }
    }
}
