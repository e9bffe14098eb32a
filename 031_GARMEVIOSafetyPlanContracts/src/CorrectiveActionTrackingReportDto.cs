/*
 * Describes one corrective action tracking report row, adding inspection, item, party, status and
 * CAT fields to the filter columns inherited from InspectionStandardFilterReportDto; no property
 * here carries TwItemInfo.
 */
using System;

namespace GARMEVIO.SafetyPlan.Contracts
{
    public class CorrectiveActionTrackingReportDto : InspectionStandardFilterReportDto
    {
        public int CATNumber { get; set; }
        public string InspectionName { get; set; }
        public string User { get; set; }
        public string Category { get; set; }
        public string InspectionItem { get; set; }
        public string Notes { get; set; }
        public string Company { get; set; }
        public string ResponsibleParty { get; set; }
        public DateTime InspectionDate { get; set; }
        /// <summary>
        /// LastInspectionSent, DateClosed and LastUpdated are strings, unlike the DateTime
        /// InspectionDate and CATCreatedOn, so their format is whatever text is put into them.
        /// </summary>
        public string LastInspectionSent { get; set; }
        public string DateClosed { get; set; }
        public string LastUpdated { get; set; }
        public int DaysOpen { get; set; }
        public string Status { get; set; }
        public string Severity { get; set; }
        public string ActionTaken { get; set; }
        public string CatLink { get; set; }
        public DateTime CATCreatedOn { get; set; }
        public string CATStatus { get; set; }
    }
}
