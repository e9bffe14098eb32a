/*
 * Describes one report entry: identity, group, titles, default container and name, alternates,
 * parameters, sort options, and the view and control used to show it. Every list member starts
 * null.
 */
namespace GARMEVIO.Enterprise.Models.Reporting
{
    using System;
    using System.Collections.Generic;
    using GARMEVIO.Enterprise.Models.Common.E;

    public class Reportable
    {
        public List<ReportAlternate> Alternates { get; set; }

        public string DefaultReportContainer { get; set; }

        public string DefaultReportName { get; set; }

        public string Description { get; set; }

        public int DisplayOrder { get; set; }

        /// <summary>
        /// Group is an enum and GroupId a Guid; nothing here keeps them consistent with each other
        /// or with ReportGroup.GroupId.
        /// </summary>
        public ReportGroupType Group { get; set; }

        public Guid GroupId { get; set; }

        public List<ReportParameter> Parameters { get; set; }

        public string PreviewImageName { get; set; }

        public Guid ReportId { get; set; }

        public List<ReportSort> SortOptions { get; set; }

        public string Title { get; set; }

        public string UserControl { get; set; }

        public View ViewEnum { get; set; }
    }
}
