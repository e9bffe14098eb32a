// Stand-in for ComponentOne C1Report (C1.C1Report.C1Report, DataSource, Layout, ReportEventArgs):
// a report loaded by name from a definition file, whose fields, sections and groups the code can
// change, bound to a DataTable, DataView or IC1ReportRecordset, and printed by Document as plain
// lines (see ReportWriter). The definition format is this stand-in's own simple XML:
//
//   <Reports>
//     <Report Name="rptX" Orientation="Portrait|Landscape" PaperSize="Letter" Width="10800"
//             MarginLeft="720" MarginRight="720" MarginTop="720" MarginBottom="720">
//       <Group Name="Grouping" GroupBy="column">            (outermost first)
//         <Header Visible="true"> <Field .../> </Header>
//         <Footer Visible="false" ForcePageBreak="None|After"/>
//       </Group>
//       <Section Type="Header|Detail|Footer" Name="..." Height="300" Visible="true" ForcePageBreak="None|After">
//         <Field Name="f" Text="label or column" Calculated="true|false" Left="0" Top="0" Width="1440"
//                Visible="true" Subreport="rptOther" LinkField="column"/>
//       </Section>
//     </Report>
//   </Reports>
//
// Twips throughout (1440 per inch). A calculated field's Text names a column, or is "*" for all
// the row's columns. A Subreport names another report of the same file; LinkField limits its rows
// to those sharing that column's value with the current row.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Xml;

namespace C1.C1Report
{
    public class DataSource
    {
        /// <summary>
        /// A DataTable, DataView or IC1ReportRecordset; read when the report prints.
        /// </summary>
        public object Recordset { get; set; }
    }

    public class Layout
    {
        public OrientationEnum Orientation { get; set; }
        public PaperKind PaperSize { get; set; } = PaperKind.Letter;

        /// <summary>
        /// Width of the report body in twips.
        /// </summary>
        public double Width { get; set; }
        public double MarginLeft { get; set; } = 720;
        public double MarginRight { get; set; } = 720;
        internal double MarginTop { get; set; } = 720;
        internal double MarginBottom { get; set; } = 720;

        /// <summary>
        /// The page in twips, turned for landscape.
        /// </summary>
        public SizeF PageSize
        {
            get
            {
                SizeF portrait;
                switch (PaperSize)
                {
                    case PaperKind.Legal: portrait = new SizeF(12240, 20160); break;
                    case PaperKind.A4: portrait = new SizeF(11906, 16838); break;
                    default: portrait = new SizeF(12240, 15840); break;
                }
                return Orientation == OrientationEnum.Landscape ? new SizeF(portrait.Height, portrait.Width) : portrait;
            }
        }
    }

    public class ReportEventArgs : EventArgs
    {
        internal ReportEventArgs(SectionTypeEnum section)
        {
            Section = section;
        }

        public SectionTypeEnum Section { get; }
    }

    public class C1Report
    {
        private PrintDocument _document;

        public C1Report()
        {
            Clear();
        }

        public string ReportName { get; set; } = string.Empty;

        /// <summary>
        /// The definition the report was loaded from (its XML text).
        /// </summary>
        public string ReportDefinition { get; private set; } = string.Empty;
        public object Tag { get; set; }

        /// <summary>
        /// Every field of every section, group sections included.
        /// </summary>
        public FieldCollection Fields { get; private set; }
        public SectionCollection Sections { get; private set; }
        public GroupCollection Groups { get; private set; }
        public Layout Layout { get; private set; }
        public DataSource DataSource { get; private set; }

        /// <summary>
        /// Prints the report; each printing reads the recordset afresh.
        /// </summary>
        public PrintDocument Document => _document ?? (_document = new Win.C1Report.ReportDocument(this));

        /// <summary>
        /// Raised as each visible section starts printing, after its calculated fields took the
        /// current row's values.
        /// </summary>
        public event EventHandler<ReportEventArgs> StartSection;

        /// <summary>
        /// Loads the report named reportName from a definition document; throws if the document
        /// holds no such report.
        /// </summary>
        public void Load(XmlDocument doc, string reportName)
        {
            XmlElement definition = null;
            if (doc.DocumentElement != null)
            {
                foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                {
                    if (node is XmlElement element && element.Name == "Report" && element.GetAttribute("Name") == reportName)
                    {
                        definition = element;
                        break;
                    }
                }
            }
            if (definition == null)
            {
                throw new ArgumentException("The report definition holds no report named '" + reportName + "'.", nameof(reportName));
            }

            Clear();
            ReportName = reportName;
            ReportDefinition = definition.OuterXml;
            Layout.Orientation = Enum<OrientationEnum>(definition, "Orientation", OrientationEnum.Portrait);
            Layout.PaperSize = Enum<PaperKind>(definition, "PaperSize", PaperKind.Letter);
            Layout.Width = Number(definition, "Width", 0);
            Layout.MarginLeft = Number(definition, "MarginLeft", Layout.MarginLeft);
            Layout.MarginRight = Number(definition, "MarginRight", Layout.MarginRight);
            Layout.MarginTop = Number(definition, "MarginTop", Layout.MarginTop);
            Layout.MarginBottom = Number(definition, "MarginBottom", Layout.MarginBottom);

            foreach (XmlNode node in definition.ChildNodes)
            {
                var element = node as XmlElement;
                if (element == null)
                {
                    continue;
                }
                if (element.Name == "Group")
                {
                    Group group = Groups.Add(element.GetAttribute("Name"), element.GetAttribute("GroupBy"),
                        Enum<SortEnum>(element, "Sort", SortEnum.Ascending));
                    foreach (XmlNode part in element.ChildNodes)
                    {
                        if (part is XmlElement partElement && (partElement.Name == "Header" || partElement.Name == "Footer"))
                        {
                            LoadSection(doc, partElement, partElement.Name == "Header" ? group.SectionHeader : group.SectionFooter);
                        }
                    }
                }
                else if (element.Name == "Section")
                {
                    LoadSection(doc, element, Sections[Enum<SectionTypeEnum>(element, "Type", SectionTypeEnum.Detail)]);
                }
            }
        }

        internal void OnStartSection(SectionTypeEnum section)
        {
            StartSection?.Invoke(this, new ReportEventArgs(section));
        }

        private void Clear()
        {
            Fields = new FieldCollection();
            Sections = new SectionCollection(this);
            Groups = new GroupCollection(this);
            Layout = new Layout();
            DataSource = new DataSource();
        }

        private void LoadSection(XmlDocument doc, XmlElement element, Section section)
        {
            if (element.HasAttribute("Name"))
            {
                section.Name = element.GetAttribute("Name");
            }
            section.Visible = Flag(element, "Visible", true);
            section.Height = Number(element, "Height", 0);
            section.ForcePageBreak = Enum<ForcePageBreakEnum>(element, "ForcePageBreak", ForcePageBreakEnum.None);

            foreach (XmlNode node in element.ChildNodes)
            {
                if (!(node is XmlElement fieldElement) || fieldElement.Name != "Field")
                {
                    continue;
                }
                var field = new Field(section)
                {
                    Name = fieldElement.GetAttribute("Name"),
                    Text = fieldElement.GetAttribute("Text"),
                    Calculated = Flag(fieldElement, "Calculated", false),
                    Left = Number(fieldElement, "Left", 0),
                    Top = Number(fieldElement, "Top", 0),
                    Width = Number(fieldElement, "Width", 1440),
                    Visible = Flag(fieldElement, "Visible", true),
                    LinkField = fieldElement.HasAttribute("LinkField") ? fieldElement.GetAttribute("LinkField") : null,
                };
                if (fieldElement.HasAttribute("Subreport"))
                {
                    field.Subreport = new C1Report();
                    field.Subreport.Load(doc, fieldElement.GetAttribute("Subreport"));
                }
                section.Fields.Add(field);
                Fields.Add(field);
            }
        }

        private static double Number(XmlElement element, string name, double fallback)
        {
            return element.HasAttribute(name) ? double.Parse(element.GetAttribute(name), CultureInfo.InvariantCulture) : fallback;
        }

        private static bool Flag(XmlElement element, string name, bool fallback)
        {
            return element.HasAttribute(name) ? XmlConvert.ToBoolean(element.GetAttribute(name)) : fallback;
        }

        private static T Enum<T>(XmlElement element, string name, T fallback) where T : struct
        {
            return element.HasAttribute(name) ? (T)System.Enum.Parse(typeof(T), element.GetAttribute(name), true) : fallback;
        }
    }
}
