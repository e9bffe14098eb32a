/*
 * A named value for a command, with optional size and type; the name must be non-null and
 * non-empty, while the value may be anything, including null or DBNull.Value.
 */
using System;

namespace GARMEVIO.Library.Database
{
    public class DatabaseParameter
    {

        public string Name { get; private set; }
        public object Value { get; private set; }
        public int? Size { get; private set; }
        public DatabaseParameterType? ParameterType { get; private set; }

        public DatabaseParameter(string name, object value, int? size = null, DatabaseParameterType? parameterType = null)
        {
            if (name == null) { throw new ArgumentNullException("name"); }
            if (name == "") { throw new ArgumentOutOfRangeException("name"); }
            Name = name;
            Value = value;
            Size = size;
            ParameterType = parameterType;
        }
    }
}
