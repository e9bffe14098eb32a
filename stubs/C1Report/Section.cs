// Stand-in for ComponentOne C1Report (C1.C1Report.Section, SectionCollection): a band of fields
// printed once (report header and footer), once per row (detail) or once per group value.
using System;
using System.Collections;
using System.Collections.Generic;

namespace C1.C1Report
{
    public class Section
    {
        internal Section(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
        public bool Visible { get; set; } = true;

        /// <summary>
        /// Height in twips.
        /// </summary>
        public double Height { get; set; }
        public ForcePageBreakEnum ForcePageBreak { get; set; }

        /// <summary>
        /// The section's own fields; the report's Fields holds them too.
        /// </summary>
        public FieldCollection Fields { get; } = new FieldCollection();
    }

    /// <summary>
    /// The report header, detail and footer. Group sections belong to their groups, but can be
    /// reached here by GroupHeader1..3.
    /// </summary>
    public class SectionCollection : IEnumerable<Section>
    {
        private readonly C1Report _report;

        internal SectionCollection(C1Report report)
        {
            _report = report;
            Header = new Section("Header");
            Detail = new Section("Detail");
            Footer = new Section("Footer");
        }

        public Section Header { get; }
        public Section Footer { get; }
        internal Section Detail { get; }

        public Section this[SectionTypeEnum type]
        {
            get
            {
                switch (type)
                {
                    case SectionTypeEnum.Header: return Header;
                    case SectionTypeEnum.Footer: return Footer;
                    case SectionTypeEnum.Detail: return Detail;
                    default: return _report.Groups[type - SectionTypeEnum.GroupHeader1].SectionHeader;
                }
            }
        }

        public IEnumerator<Section> GetEnumerator()
        {
            yield return Header;
            yield return Detail;
            yield return Footer;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
