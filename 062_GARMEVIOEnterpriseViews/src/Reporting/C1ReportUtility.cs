using GARMEVIO.Enterprise.Views.Reporting.ReportOptions;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Reporting;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;

using C1.C1Report;
using E = GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Views.Reporting
{
    /// <summary>
    /// Shows or hides layout items whose names start with a given prefix, searching every
    /// collection in the report.
    /// </summary>
    static class C1ReportUtility
    {
        /// <summary>
        /// Prefix match, so the name "Cost" also affects items named "CostTotal".
        /// </summary>
        public static void SetReportItemVisibility(C1Report c1Report, string name, bool visible)
        {
            SetReportItemVisibility(c1Report.Sections, name, visible);
            SetReportItemVisibility(c1Report.Groups, name, visible);
            SetReportItemVisibility(c1Report.Fields, name, visible);
            // The header and footer are also passed separately, which also covers their own field
            // collections.
            SetReportItemVisibility(c1Report.Sections.Header, name, visible);
            SetReportItemVisibility(c1Report.Sections.Footer, name, visible);
        }

        static void SetReportItemVisibility(SectionCollection sections, string name, bool visible)
        {
            foreach (Section section in sections)
            {
                SetReportItemVisibility(section, name, visible);
            }
        }

        static void SetReportItemVisibility(Section section, string name, bool visible)
        {
            if (section.Name.StartsWith(name))
            {
                section.Visible = visible;
            }

            //apparently the fields for this section don't belong to the master
            //field collection - they have their own so check them too
            SetReportItemVisibility(section.Fields, name, visible);
        }

        /// <summary>
        /// A matching group is removed from the report rather than hidden, whatever the visible
        /// argument is.
        /// </summary>
        static void SetReportItemVisibility(GroupCollection groups, string name, bool visible)
        {
            foreach (Group group in groups.Cast<Group>().ToList())
            {
                if (group.Name.StartsWith(name))
                {
                    group.ParentReport.Groups.Remove(group);
                }

                //group headers or footers aren't apparently included in the master
                //section(header, footer, <sections>) list, so this is a work around.
                SetReportItemVisibility(group.SectionHeader, name, visible);
                SetReportItemVisibility(group.SectionFooter, name, visible);
            }
        }

        static void SetReportItemVisibility(FieldCollection fields, string name, bool visible)
        {
            foreach (Field field in fields)
            {
                if (field.Name.StartsWith(name))
                {
                    field.Visible = visible;
                }
            }
        }
        /// <summary>
        /// Each criteria value is a ViewParameter; those holding a bool show or hide the items
        /// named by their field, the row filters (a category's id) leave the layout as it is.
        /// </summary>
        public static void SetReportItemVisibility(C1Report c1Report, ctrReportOptionsBase options)
        {
            if (options == null)
            {
                Debug.Fail("Control report options passed in is null.");
                return;
            }

            List<object> viewParameters = options.GetValues(E.ReportParameterType.Criteria);
            foreach (ViewParameter parameter in viewParameters)
            {
                if (parameter.Value is bool visible)
                {
                    SetReportItemVisibility(c1Report, parameter.CriteriaField, visible);
                }
            }
        }
    }
}
