/*
 * Carries one row of an inspection detail report: who inspected, what was inspected and where, the
 * people tied to the site, the scoring results, and group and organization keys. Every member is a
 * plain auto-property with no logic or validation.
 */
using System;

namespace GARMEVIO.SafetyPlan.Contracts.EHSReports
{
    public class InspectionDetailReportDto
    {
        public string Inspector { get; set; }
        public string InspectionName { get; set; }
        public string ScopeOfWork { get; set; }
        public DateTime InspectionDate { get; set; }
        public DateTime DateSubmitted { get; set; }
        public string InputMode { get; set; }
        public string Checklist { get; set; }
        public string Company { get; set; }
        public string Location { get; set; }
        public string GenContractor { get; set; }
        public string SiteContact { get; set; }
        public string Position { get; set; }
        public string ProjectManager { get; set; }
        public string DeptManager { get; set; }
        public string ConstrManager { get; set; }
        /// <summary>
        /// The compliance percentage, severity and adjusted score are held as text, so sorting or
        /// summing them needs parsing first.
        /// </summary>
        public string PctCompliant { get; set; }
        public string Severity { get; set; }
        public string AdjScore { get; set; }
        public string ReportLink { get; set; }
        public string UserGroups { get; set; }
        public string CompanyGroups { get; set; }
        public string ContactName { get; set; }
        public string Division { get; set; }
        public string OrgId { get; set; }
    }
}
