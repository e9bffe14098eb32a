/*
 * Exposes a list of objects to C1Report as a recordset. Each public property of T becomes a field,
 * and each list element becomes a record. Field names are captured once in the constructor, and
 * types are read again by reflection. Values are looked up by name on the element at the shared
 * cursor _pos, which the Move, bookmark, BOF and EOF members all read or change. Data must be
 * assigned, for example through WithData, before the report navigates or reads values.
 */
using System;
using System.Collections.Generic;
using C1.C1Report;
using System.Reflection;

namespace GARMEVIO.Enterprise.Views.Templates
{
    public class CustomDataSource<T> : IC1ReportRecordset
    {
        /// <summary>
        /// Zero-based index into Data. The Move and bookmark members only change this number, and
        /// BOF and EOF compare it against the list bounds.
        /// </summary>
        private int _pos = 0;
        private string[] _fieldNames;

        public List<T> Data { get; set; }
        public string[] FieldNames { get { return this._fieldNames; } }
       
        /// <summary>
        /// Field index i gets the name of the i-th property that reflection returns for T.
        /// </summary>
        public CustomDataSource()
        {
            PropertyInfo[] properties = typeof(T).GetProperties();
            _fieldNames = new string[properties.Length];
            int i = 0;
            foreach (PropertyInfo property in properties)
            {
                this._fieldNames.SetValue(property.Name, i);
                i++;
            }           
        }
        /// <summary>
        /// Returns the same instance, so construction and data assignment can be chained in one
        /// expression.
        /// </summary>
        public CustomDataSource<T> WithData(List<T> data) { this.Data = data; return this; }
        string[] IC1ReportRecordset.GetFieldNames()
        {
            return this._fieldNames;
        }

        Type[] IC1ReportRecordset.GetFieldTypes()
        {
            // Returns one type per field, in the same reflection order as GetFieldNames.
            PropertyInfo[] properties = typeof(T).GetProperties();
            Type[] types = new Type[properties.Length];
            for (int i = 0; i < properties.Length; i++)
            {
                types[i] = properties[i].PropertyType;
            }
            return types;
        }

        object IC1ReportRecordset.GetFieldValue(int fieldIndex)
        {
            // The property is found again by its stored name, not by index, and is then read from
            // the element under the cursor.
            PropertyInfo property = typeof(T).GetProperty(_fieldNames[fieldIndex]);
            return property.GetValue(this.Data[_pos], null);
        }

        bool IC1ReportRecordset.BOF()
        {
            return _pos <= 0;
        }

        bool IC1ReportRecordset.EOF()
        {
            // True once the cursor passes the last element. With an empty list, Count - 1 is -1,
            // so a cursor at 0 already reads as end.
            return _pos > this.Data.Count - 1;
        }

        void IC1ReportRecordset.MoveFirst()
        {
            _pos = 0;
        }

        void IC1ReportRecordset.MoveLast()
        {
            _pos = this.Data.Count - 1;
        }

        void IC1ReportRecordset.MovePrevious()
        {
            _pos = _pos - 1;
        }

        void IC1ReportRecordset.MoveNext()
        {
            _pos = _pos + 1;
        }

        int IC1ReportRecordset.GetBookmark()
        {
            return _pos;
        }

        void IC1ReportRecordset.SetBookmark(int bkmk)
        {
            // A bookmark is just the cursor index, so passing back a value from GetBookmark
            // returns to the same record.
            _pos = bkmk;
        }

        void IC1ReportRecordset.ApplyFilter(string filter)
        {
            //Not Applied
        }

        void IC1ReportRecordset.ApplySort(string sort)
        {
            //Not Applied
        }
    }
}
