/*
 * Describes one safety observation report row by category and subcategory, with positive, negative
 * and total counts, inspection, company, due date and user.
 */
using System;

namespace GARMEVIO.SafetyPlan.Contracts
{
    public class SafetyObservationReportDto : InspectionStandardFilterReportDto
    {
        public string Category { get; set; }
        public string ObservationSubCategory { get; set; }
        public int PositiveObservations { get; set; }
        public int NegativeObservations { get; set; }
        /// <summary>
        /// Set on its own; nothing here keeps it equal to positive plus negative.
        /// </summary>
        public int TotalObservations { get; set; }
        public string InspectionName { get; set; }
        public string Company { get; set; }
        public DateTime InspectionDueDate { get; set; }
        public string User { get; set; }
        public string UserStatus { get; set; }
    }
}
