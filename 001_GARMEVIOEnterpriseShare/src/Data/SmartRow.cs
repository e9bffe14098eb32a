/*
 * Reads typed values from one DataRow by column name. The nullable accessors turn DBNull into
 * null, while the others convert or cast directly and throw when the stored value does not fit.
 */
using System;
using System.Data;

namespace GARMEVIO.Enterprise.Share.Data
{
    // an exensible warapper around DataRow for convenient value retrieval
    public class SmartRow
    {
        public SmartRow(DataRow row)
        {
            _row = row;
        }

        private readonly DataRow _row;

        public Guid AsGuid(string colName)
        {
            // Parses the column's text form, so both Guid and string columns work. A DBNull column
            // gives an empty string, which the Guid constructor rejects with a FormatException.
            return new Guid(_row[colName].ToString());
        }

        public DateTime? AsNDateTime(string colName)
        {
            // The unboxing cast needs the stored value to be exactly a DateTime; any other stored
            // type throws InvalidCastException.
            return _row.IsNull(colName) ? default(DateTime?) : (DateTime?)_row[colName];
        }

        public Guid? AsNGuid(string colName)
        {
            return _row.IsNull(colName) ? default(Guid?) : (Guid?)_row[colName];
        }

        public int? AsNInt(string colName)
        {
            return _row.IsNull(colName) ? default(int?) : (int?)_row[colName];
        }

        public int AsInt(string colName)
        {
            // Unboxing to int needs a boxed int, so a long, short or DBNull value throws
            // InvalidCastException.
            return (int)_row[colName];
        }

        public string AsString(string colName)
        {
            return _row.IsNull(colName) ? null : _row[colName].ToString();
        }
    }
}
