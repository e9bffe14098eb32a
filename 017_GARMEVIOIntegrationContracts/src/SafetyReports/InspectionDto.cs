/*
 * Plain data for one inspection scheduled under a safety plan, with dates, assignment text,
 * author, and the user, account and stakeholder ids.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Integration.Contracts.SafetyReports
{
    public class InspectionDto
    {
        public Guid SafetyPlanId { get; set; }
        public string SafetyPlanName { get; set; }
        public string InspectionName { get; set; }
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
        /// <summary>
        /// Both dates are nullable and either may be absent.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string ChecklistName { get; set; }
        public string AssignedJobLocation { get; set; }
        public string ReportingInstructions { get; set; }
        public Guid SafetyplanInspectionId { get; set; }
        public string Author { get; set; }
        public int? UserId { get; set; }
        public int? AccountId { get; set; }
        /// <summary>
        /// Has no initializer, so it is null until assigned rather than an empty list.
        /// </summary>
        public List<int> StakeHolderIds { get; set; }
    }
}
