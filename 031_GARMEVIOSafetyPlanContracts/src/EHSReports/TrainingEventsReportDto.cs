/*
 * Describes one training event row for a report, with its type, trainer, due date, linked
 * document, group and project.
 */
using System;
namespace GARMEVIO.SafetyPlan.Contracts.EHSReports
{
    public class TrainingEventsReportDto
    {
        public DateTime Date { get; set; }
        public string Type { get; set; }
        public string Category { get; set; }
        public string Title { get; set; }
        public string Trainer { get; set; }
        public string Duration_Months { get; set; }
        /// <summary>
        /// Due is nullable while Date is not, so an event may have no due date. Duration_Months is
        /// text, not a number.
        /// </summary>
        public  DateTime? Due { get; set; }
        public string Document { get; set; }

        public string Group { get; set; }

        public bool Status { get; set; }
        public string Project { get; set; }        
        public string OrgId { get; set; }
    }
}
