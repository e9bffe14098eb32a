/*
 * A report column identified by name, filter type and optional custom field. Display text and the
 * include flag are not part of its identity, so equality and hashing ignore them.
 */
using System;

namespace GARMEVIO.Enterprise.Models.CustomReports
{
    public class Column : IEquatable<Column>
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Include { get; set; }
        public FilterType FilterType { get; set; }
        public Guid? CustomFieldDefinitionId { get; set; }
        public override string ToString()
        {
            // Falls back to Name when Text is null, empty or whitespace.
            return (!string.IsNullOrWhiteSpace(Text)) ? Text : Name;
        }
        public bool Equals(Column other)
        {
            if (other is null) return false;
            if (ReferenceEquals(this, other)) return true;
            // Names are compared ordinally and case-sensitively, and two absent custom field ids
            // count as equal.
            return string.Equals(Name, other.Name) && FilterType == other.FilterType && Nullable.Equals(CustomFieldDefinitionId, other.CustomFieldDefinitionId);
        }
        public override bool Equals(object obj)
        {
            return Equals(obj as Column);
        }
        /// <summary>
        /// Starts at 17, and for each part multiplies by 23 and adds that part's hash. A null Name
        /// adds 0, and an absent CustomFieldDefinitionId also hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            int result = 17;
            void combineHashCode(int? hc)
            {
                result = (result * 23) + (hc ?? 0);
            }
            combineHashCode(Name?.GetHashCode());
            combineHashCode(FilterType.GetHashCode());
            combineHashCode(CustomFieldDefinitionId.GetHashCode());
            return result;
        }
        public static bool operator ==(Column a, Column b)
        {
            // Two nulls are equal, and a null left side with a non-null right side is not. A null
            // right side is handled by Equals(Column).
            if (a is null) return b is null;
            return a.Equals(b);
        }
        public static bool operator !=(Column a, Column b) => !(a == b);
    }
}
