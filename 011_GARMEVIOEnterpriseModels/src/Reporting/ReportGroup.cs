/*
 * Groups Reportable entries for display, with a name, icon, order and a flag for showing the
 * group.
 */
namespace GARMEVIO.Enterprise.Models.Reporting
{
    using System;
    using System.Collections.Generic;

    public class ReportGroup
    {
        public bool DisplayInModule { get; set; }

        public string DisplayName { get; set; }

        public int DisplayOrder { get; set; }

        public Guid GroupId { get; set; }

        public string IconName { get; set; }

        /// <summary>
        /// A nullable int with no values defined here; it stays null unless assigned.
        /// </summary>
        public int? Options { get; set; }

        /// <summary>
        /// Null until assigned; nothing in this type creates the list.
        /// </summary>
        public List<Reportable> Reports { get; set; }
    }
}
