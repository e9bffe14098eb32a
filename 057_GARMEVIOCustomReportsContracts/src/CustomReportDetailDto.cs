using System;

namespace GARMEVIO.CustomReports.Contracts {
    /// <summary>
    /// This Contains all the information required to show the User the Custom reports
    /// folder, name, description , createdBy, createdOn
    /// </summary>
    public class CustomReportDetailDto {
        public Guid ReportId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Folder { get; set; }
        public string CreatedBy { get; set; }
        /// <summary>
        /// DateTimeOffset keeps the creator's offset, so ordering by CreatedOn compares instants
        /// rather than wall-clock times.
        /// </summary>
        public DateTimeOffset CreatedOn { get; set; }
        public bool IsPrivate { get; set; }
        /// <summary>
        /// Computed for the calling principal, so the same report differs between callers.
        /// </summary>
        public bool IsCreatedByMe { get; set; } 
    }
}
