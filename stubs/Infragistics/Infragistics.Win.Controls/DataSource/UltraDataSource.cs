// Stand-in for the Infragistics library (Infragistics.Win.UltraWinDataSource): a data source whose band's columns
// are declared in the designer. It stands for a DataTable with those columns (of DataType, string when not set),
// so a grid bound to it shows and adds rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataColumn
    {
        public UltraDataColumn(string key)
        {
            Key = key;
        }

        public string Key { get; }
        public Type DataType { get; set; } = typeof(string);
    }

    public class UltraDataColumnsCollection : IEnumerable<UltraDataColumn>
    {
        private readonly List<UltraDataColumn> _columns = new List<UltraDataColumn>();
        private readonly UltraDataBand _band;

        internal UltraDataColumnsCollection(UltraDataBand band)
        {
            _band = band;
        }

        public int Count => _columns.Count;
        public UltraDataColumn this[int index] => _columns[index];
        public UltraDataColumn this[string key] => _columns.Find(c => c.Key == key);

        public UltraDataColumn Add(string key)
        {
            var column = new UltraDataColumn(key);
            _columns.Add(column);
            _band.Changed();
            return column;
        }

        public void AddRange(object[] columns)
        {
            foreach (UltraDataColumn column in columns)
                _columns.Add(column);
            _band.Changed();
        }

        public IEnumerator<UltraDataColumn> GetEnumerator()
        {
            return _columns.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class UltraDataBand
    {
        private readonly UltraDataSource _owner;

        internal UltraDataBand(UltraDataSource owner)
        {
            _owner = owner;
            Columns = new UltraDataColumnsCollection(this);
        }

        public string Key { get; set; } = "Band 0";
        public UltraDataColumnsCollection Columns { get; }

        internal void Changed()
        {
            _owner.SyncSchema();
        }
    }

    public class UltraDataSource : Component, IListSource, ISupportInitialize
    {
        private readonly DataTable _table = new DataTable();

        public UltraDataSource()
        {
            Band = new UltraDataBand(this);
        }

        public UltraDataSource(IContainer container) : this()
        {
            container?.Add(this);
        }

        public UltraDataBand Band { get; }

        /// <summary>Adds to the table the columns the band declares (a column, once added, keeps its type).</summary>
        internal void SyncSchema()
        {
            _table.TableName = Band.Key;
            foreach (UltraDataColumn column in Band.Columns)
                if (!_table.Columns.Contains(column.Key))
                    _table.Columns.Add(column.Key, column.DataType ?? typeof(string));
        }

        public bool ContainsListCollection => false;

        public IList GetList()
        {
            SyncSchema();
            return _table.DefaultView;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            // The designer sets the columns' DataType after adding them: columns still empty take the declared type.
            if (_table.Rows.Count == 0)
            {
                _table.Columns.Clear();
                SyncSchema();
            }
        }
    }
}
