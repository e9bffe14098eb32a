// Stand-in for ComponentOne C1Report (C1.C1Report.Group, GroupCollection): groups sort the rows by
// their GroupBy column, outermost first, and print a header and footer where the value changes.
using System;
using System.Collections;
using System.Collections.Generic;

namespace C1.C1Report
{
    public class Group
    {
        internal Group(C1Report parentReport, string name, string groupBy, SortEnum sort)
        {
            ParentReport = parentReport;
            Name = name;
            GroupBy = groupBy;
            Sort = sort;
            SectionHeader = new Section(name + "_Header") { Visible = false };
            SectionFooter = new Section(name + "_Footer") { Visible = false };
        }

        internal SortEnum Sort { get; }

        public C1Report ParentReport { get; }
        public string Name { get; set; }

        /// <summary>
        /// The recordset column the rows are grouped and sorted by.
        /// </summary>
        public string GroupBy { get; set; }
        public Section SectionHeader { get; }
        public Section SectionFooter { get; }
    }

    public class GroupCollection : IEnumerable<Group>
    {
        private readonly C1Report _report;
        private readonly List<Group> _groups = new List<Group>();

        internal GroupCollection(C1Report report)
        {
            _report = report;
        }

        public Group this[int index] => _groups[index];

        public Group this[string name]
        {
            get
            {
                Group group = Find(name);
                if (group == null)
                {
                    throw new KeyNotFoundException("The report has no group named '" + name + "'.");
                }
                return group;
            }
        }

        internal int Count => _groups.Count;

        /// <summary>
        /// The new group nests inside the groups already there; its header and footer start hidden.
        /// </summary>
        public Group Add(string name, string groupBy, SortEnum sort)
        {
            var group = new Group(_report, name, groupBy, sort);
            _groups.Add(group);
            return group;
        }

        public bool Contains(string name)
        {
            return Find(name) != null;
        }

        public void Remove(Group group)
        {
            _groups.Remove(group);
        }

        private Group Find(string name)
        {
            return _groups.Find(g => string.Equals(g.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Walks a copy, so a group can be removed while the groups are walked.
        /// </summary>
        public IEnumerator<Group> GetEnumerator()
        {
            return ((IEnumerable<Group>)_groups.ToArray()).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
