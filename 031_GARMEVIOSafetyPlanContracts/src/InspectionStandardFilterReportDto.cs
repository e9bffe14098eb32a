/*
 * Holds the string filter columns shared by the corrective action, activity, responsible party and
 * safety observation report rows that inherit from it.
 */
namespace GARMEVIO.SafetyPlan.Contracts
{
    public class InspectionStandardFilterReportDto
    {
        public string UserGroups { get; set; }
        public string Checklist { get; set; }
        public string CompanyGroups { get; set; }
        public string ContactName { get; set; }
        public string GeneralContractor { get; set; }
        public string Division { get; set; }
        public string LocationDescription { get; set; }
        public string OrgId { get; set; }
    }
}
