/*
 * Gathers the values that filter a job or project listing: account, user, job type, assignment,
 * report type, company and a date range.
 */
using System;

namespace GARMEVIO.Safety.Contracts.JobProject
{
    public class JobProjectFilterDto
    {
        public int AccountId { get; set; }
        public int UserId { get; set; }
        public int JobType { get; set; }
        public int AssignedJob { get; set; }
        public string ReportType { get; set; }
        public int CompanyId { get; set; }
        /// <summary>
        /// TotalCount, StartDate and Enddate are nullable, so values left unset stay null rather
        /// than 0 or DateTime.MinValue.
        /// </summary>
        public int? TotalCount { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? Enddate { get; set; }
    }
}
