/*
 * Describes one responsible party detail report row: party name, category and subcategory, a
 * negative observation count, inspection, due date, company and user, plus inherited filter
 * columns.
 */
using System;

namespace GARMEVIO.SafetyPlan.Contracts
{
    public class ResponsiblePartyDetailDto : InspectionStandardFilterReportDto
    {
        public string ResponsiblePartyName { get; set; }
        public string Category { get; set; }
        public string ObservationSubCategory { get; set; }
        public int NegativeObservations { get; set; }
        public string InspectionName { get; set; }
        public DateTime InspectionDueDate { get; set; }
        public string Company { get; set; }
        public string User { get; set; }
        public string UserStatus { get; set; }
    }
}
