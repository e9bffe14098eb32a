/*
 * Pairs a display string with a Guid, and ToString shows only the string; the nested comparers
 * sort pairs by that string but treat pairs as equal by Guid alone.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Dto
{
    public class KeyValue
    {
        public string Key { get; set; }
        public Guid Value { get; set; }
        public KeyValue() { }

        public KeyValue(string key, Guid value)
        {
            Key = key;
            Value = value;
        }

        public override string ToString()
        {
            return Key;
        }
        public class LexographicSorter : IComparer<KeyValue>
        {
            int IComparer<KeyValue>.Compare(KeyValue x, KeyValue y)
            {
               // Uses culture-sensitive string comparison, and throws if x, y or x.Key is null.
               return x.Key.CompareTo(y.Key);
            }
        }

        public class ValueEqualityComparer : IEqualityComparer<KeyValue>
        {
            bool IEqualityComparer<KeyValue>.Equals(KeyValue x, KeyValue y)
            {
                // Ignores Key, so pairs with different labels but the same Guid count as
                // duplicates.
                return x.Value == y.Value;
            }
            int IEqualityComparer<KeyValue>.GetHashCode(KeyValue obj)
            {
                // Hashes only the Guid, matching Equals.
                return obj.Value.GetHashCode();
            }
        }
    }
}
