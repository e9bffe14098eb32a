// Stand-in for ComponentOne C1Report's rendering engine: turns a report and its recordset into
// plain lines. Rows are sorted by the groups' columns; the report header prints first, then for
// each row the headers of the groups whose value changed (after the footers of the groups that
// ended), then the detail, and at the end the open footers and the report footer. In a section
// the visible fields that share a Top make one line, placed by their Left; a sub-report field
// prints its sub-report there.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace C1.C1Report
{
    /// <summary>
    /// Fields are printed only as text lines laid out by their Left, with no heights or pages,
    /// unlike C1Report, which renders laid-out pages.
    /// </summary>
    internal class PrintLine
    {
        /// <summary>
        /// Each text with its left position in twips.
        /// </summary>
        public List<KeyValuePair<double, string>> Cells { get; } = new List<KeyValuePair<double, string>>();
        public bool PageBreakAfter { get; set; }
    }

    internal static class ReportWriter
    {
        /// <summary>
        /// A calculated field with this text shows every column of the row.
        /// </summary>
        private const string AllColumns = "*";

        public static List<PrintLine> Write(C1Report report)
        {
            var lines = new List<PrintLine>();
            Write(report, lines, 0, null, null);
            return lines;
        }

        private static void Write(C1Report report, List<PrintLine> lines, double indent, string linkField, object linkValue)
        {
            DataTable table = ReadRecordset(report.DataSource.Recordset);
            List<DataRow> rows = SortedRows(report, table, linkField, linkValue);
            var groups = report.Groups.Where(g => table != null && table.Columns.Contains(g.GroupBy)).ToList();

            DataRow previous = null;
            Section(report, report.Sections.Header, rows.FirstOrDefault(), SectionTypeEnum.Header, lines, indent);
            foreach (DataRow row in rows)
            {
                int changed = 0;
                if (previous != null)
                {
                    while (changed < groups.Count && Equals(previous[groups[changed].GroupBy], row[groups[changed].GroupBy]))
                    {
                        changed++;
                    }
                    for (int i = groups.Count - 1; i >= changed; i--)
                    {
                        // Group footers get no section type, so the start-section handler never
                        // runs for them in this stub, whereas C1Report raises StartSection for
                        // every section it renders.
                        Section(report, groups[i].SectionFooter, previous, null, lines, indent);
                    }
                }
                for (int i = changed; i < groups.Count; i++)
                {
                    Section(report, groups[i].SectionHeader, row, GroupHeaderType(report, groups[i]), lines, indent);
                }
                Section(report, report.Sections.Detail, row, SectionTypeEnum.Detail, lines, indent);
                previous = row;
            }
            if (previous != null)
            {
                for (int i = groups.Count - 1; i >= 0; i--)
                {
                    Section(report, groups[i].SectionFooter, previous, null, lines, indent);
                }
            }
            Section(report, report.Sections.Footer, previous, SectionTypeEnum.Footer, lines, indent);
        }

        private static SectionTypeEnum? GroupHeaderType(C1Report report, Group group)
        {
            int index = report.Groups.ToList().IndexOf(group);
            return index >= 0 && index <= SectionTypeEnum.GroupHeader3 - SectionTypeEnum.GroupHeader1
                ? SectionTypeEnum.GroupHeader1 + index
                : (SectionTypeEnum?)null;
        }

        private static void Section(C1Report report, Section section, DataRow row, SectionTypeEnum? type, List<PrintLine> lines, double indent)
        {
            foreach (Field field in section.Fields)
            {
                if (field.Calculated)
                {
                    // A calculated field's text is read only as a column name, or as * for every
                    // non-binary column, in this stub, whereas C1Report evaluates the text as a
                    // script expression.
                    field.Value = row == null ? null
                        : field.Text == AllColumns ? string.Join("  ", row.ItemArray.Where(v => !(v is byte[])).Select(Convert.ToString))
                        : row.Table.Columns.Contains(field.Text) ? row[field.Text] : null;
                }
            }
            if (!section.Visible)
            {
                return;
            }
            if (type.HasValue)
            {
                // A handler may hide the section or change its fields.
                report.OnStartSection(type.Value);
                if (!section.Visible)
                {
                    return;
                }
            }

            foreach (var atTop in section.Fields.Where(f => f.Visible).OrderBy(f => f.Top).ThenBy(f => f.Left).GroupBy(f => f.Top))
            {
                var line = new PrintLine();
                foreach (Field field in atTop)
                {
                    if (field.Subreport != null)
                    {
                        AddLine(lines, line);
                        line = new PrintLine();
                        object link = field.LinkField != null && row != null && row.Table.Columns.Contains(field.LinkField) ? row[field.LinkField] : null;
                        Write(field.Subreport, lines, indent + field.Left, link == null ? null : field.LinkField, link);
                    }
                    else if (field.Display.Length > 0)
                    {
                        line.Cells.Add(new KeyValuePair<double, string>(indent + field.Left, field.Display));
                    }
                }
                AddLine(lines, line);
            }
            // Only After marks a page break in this stub, while C1Report also honours Before and
            // BeforeAndAfter.
            if (section.ForcePageBreak == ForcePageBreakEnum.After && lines.Count > 0)
            {
                lines[lines.Count - 1].PageBreakAfter = true;
            }
        }

        private static void AddLine(List<PrintLine> lines, PrintLine line)
        {
            if (line.Cells.Count > 0)
            {
                lines.Add(line);
            }
        }

        private static List<DataRow> SortedRows(C1Report report, DataTable table, string linkField, object linkValue)
        {
            if (table == null)
            {
                return new List<DataRow>();
            }
            // Group columns are always sorted ascending here, whereas C1Report follows each
            // group's own Sort setting.
            var view = new DataView(table)
            {
                Sort = string.Join(", ", report.Groups.Where(g => table.Columns.Contains(g.GroupBy)).Select(g => "[" + g.GroupBy + "] ASC"))
            };
            return view.Cast<DataRowView>()
                .Select(v => v.Row)
                .Where(r => linkField == null || !table.Columns.Contains(linkField) || Equals(r[linkField], linkValue))
                .ToList();
        }

        /// <summary>
        /// The recordset as a table: a DataTable as it is, a DataView as it filters and sorts, an
        /// IC1ReportRecordset walked from first to last, each column typed by its values.
        /// </summary>
        private static DataTable ReadRecordset(object recordset)
        {
            switch (recordset)
            {
                case null:
                    return null;
                case DataTable table:
                    return table;
                case DataView view:
                    return view.ToTable();
                case IC1ReportRecordset cursor:
                    return ReadCursor(cursor);
                default:
                    throw new NotSupportedException("A report recordset must be a DataTable, a DataView or an IC1ReportRecordset, not " + recordset.GetType() + ".");
            }
        }

        private static DataTable ReadCursor(IC1ReportRecordset cursor)
        {
            string[] names = cursor.GetFieldNames();
            var values = new List<object[]>();
            cursor.MoveFirst();
            while (!cursor.EOF())
            {
                var row = new object[names.Length];
                for (int i = 0; i < names.Length; i++)
                {
                    row[i] = cursor.GetFieldValue(i) ?? DBNull.Value;
                }
                values.Add(row);
                cursor.MoveNext();
            }

            var table = new DataTable();
            for (int i = 0; i < names.Length; i++)
            {
                var types = values.Select(v => v[i]).Where(v => v != DBNull.Value).Select(v => v.GetType()).Distinct().ToList();
                table.Columns.Add(names[i], types.Count == 1 ? types[0] : typeof(string));
            }
            foreach (object[] row in values)
            {
                table.Rows.Add(table.Columns.Cast<DataColumn>()
                    .Select(c => row[c.Ordinal] == DBNull.Value || c.DataType != typeof(string) ? row[c.Ordinal] : Convert.ToString(row[c.Ordinal]))
                    .ToArray());
            }
            return table;
        }
    }
}
