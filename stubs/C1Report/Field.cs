// Stand-in for ComponentOne C1Report (C1.C1Report.Field, FieldCollection): a report field. A
// calculated field's Text names the recordset column it shows; any other field shows its Value
// when one was set, else its Text. A field may hold a sub-report, shown where the field stands.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace C1.C1Report
{
    public class Field
    {
        internal Field(Section section)
        {
            Section = section;
        }

        internal Section Section { get; }
        internal bool Calculated { get; set; }

        /// <summary>
        /// For a sub-report field: the column the sub-report's rows share with the current row.
        /// </summary>
        internal string LinkField { get; set; }

        public string Name { get; set; }
        public string Text { get; set; }
        public object Value { get; set; }
        public bool Visible { get; set; } = true;

        /// <summary>
        /// Position and size in twips (1440 per inch).
        /// </summary>
        public double Left { get; set; }
        public double Top { get; set; }
        public double Width { get; set; } = 1440;

        public Image Picture { get; set; }
        public PictureScaleEnum PictureScale { get; set; }
        public C1Report Subreport { get; set; }

        /// <summary>
        /// Position in its section's Fields.
        /// </summary>
        public int Index => Section.Fields.IndexOf(this);

        /// <summary>
        /// What the field prints for the current row.
        /// </summary>
        internal string Display
        {
            get
            {
                object value = Calculated || Value != null ? Value : Text;
                return value == null || value == DBNull.Value ? string.Empty : Convert.ToString(value);
            }
        }
    }

    public class FieldCollection : IEnumerable<Field>
    {
        private readonly List<Field> _fields = new List<Field>();

        internal FieldCollection()
        {
        }

        public Field this[int index] => _fields[index];

        /// <summary>
        /// Names are matched without regard to case; a missing name throws.
        /// </summary>
        public Field this[string name]
        {
            get
            {
                Field field = Find(name);
                if (field == null)
                {
                    throw new KeyNotFoundException("The report has no field named '" + name + "'.");
                }
                return field;
            }
        }

        public bool Contains(string name)
        {
            return Find(name) != null;
        }

        internal int IndexOf(Field field)
        {
            return _fields.IndexOf(field);
        }

        internal void Add(Field field)
        {
            _fields.Add(field);
        }

        private Field Find(string name)
        {
            return _fields.Find(f => string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        public IEnumerator<Field> GetEnumerator()
        {
            return _fields.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
