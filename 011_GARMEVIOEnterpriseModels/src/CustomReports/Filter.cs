/*
 * A report filter that applies an operator and a value to a column. Its label and value type are
 * ignored by equality and hashing.
 */
using System;

namespace GARMEVIO.Enterprise.Models.CustomReports
{
    public class Filter : IEquatable<Filter>
    {
        public string Label { get; set; }
        public Column Column { get; set; }
        public Operator Operator { get; set; }
        public string Value { get; set; }
        public FilterValueType FilterValueType { get; set; }
        public override string ToString()
        {
            // Uses Column's ToString, so the column's Text appears when set and its Name
            // otherwise. A null Column leaves a leading space.
            return $"{Column} {Operator} {Value}";
        }
        public bool Equals(Filter other)
        {
            if (other is null) return false;
            if (ReferenceEquals(this, other)) return true;
            // Column is compared with Column's == operator, so two null columns match. Value is
            // compared ordinally.
            return Column == other.Column && Operator == other.Operator && string.Equals(Value, other.Value);
        }
        public override bool Equals(object obj)
        {
            return Equals(obj as Filter);
        }
        public override int GetHashCode()
        {
            // Uses the same 17-and-23 scheme as Column, with a null Column or Value adding 0.
            int result = 17;
            void combineHashCode(int? hc)
            {
                result = (result * 23) + (hc ?? 0);
            }
            combineHashCode(Column?.GetHashCode());
            combineHashCode(Operator.GetHashCode());
            combineHashCode(Value?.GetHashCode());
            return result;
        }
        public static bool operator ==(Filter a, Filter b)
        {
            if (a is null) return b is null;
            return a.Equals(b);
        }
        public static bool operator !=(Filter a, Filter b) => !(a == b);
    }
}
