/*
 * Holds a field name, an optional table name, a leading operator and a list of string values, and
 * renders them as a " op table.field IN ('v1', 'v2') " fragment. The CommaDelimitedList overloads
 * build the quoted, de-duplicated value list. Values are inlined as literals, not sent as
 * parameters.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace GARMEVIO.Core.Data.Sql
{
    public class InClause
    {
        public List<string> Values { get; private set; }
        public string ConditionalOperator { get; private set; }
        public string TableName { get; private set; }
        public string FieldName { get; private set; }

        /// <summary>
        /// The table prefix is added only when TableName is non-blank, giving for example "t.id" or
        /// just "id".
        /// </summary>
        public string FullFieldName
        {
            get
            {
                var fullName = FieldName;
                if (TableName != null && TableName.Trim() != "")
                    fullName = TableName + "." + fullName;
                return fullName;
            }
        }

        public InClause(List<string> values, string joinTableName, string joinFieldName) : this( values,  joinTableName,  joinFieldName, "")
        {
        }

        public InClause(List<string> values, string joinTableName, string joinFieldName, string conditionalOperator )
        {
            // The caller's list is kept by reference, so Add and AddRange change that same list.
            Values = values;
            TableName = joinTableName;
            FieldName = joinFieldName;
            ConditionalOperator = conditionalOperator;
        }

        public void Add(string value)
        {
            Values.Add(value);
        }

        public void AddRange(IEnumerable<string> collection)
        {
            Values.AddRange(collection);
        }

        public static string CommaDelimitedList(System.Collections.IList values)
        {
            return CommaDelimitedList(values, true);
        }

        public static string CommaDelimitedList(System.Collections.IList values, bool quote)
        {
            // Copies the list into an object array so the array overload does the work.
            var valueList = new object[values.Count];
            for (var i = 0; i < values.Count; i++)
            {
                valueList[i] = values[i];
            }

            return CommaDelimitedList(valueList, quote);
        }

        public static string CommaDelimitedList(object[] values)
        {
            return CommaDelimitedList(values, true);
        }

        public static string CommaDelimitedList(object[] values, bool quote)
        {
            if (values.Length == 0)
                return "";
            var q = quote ? "'" : string.Empty;

            var sb = new StringBuilder();
            var distinctValues = new List<object>();
            foreach (var value in values)
            {
                // Duplicates are dropped by comparing the original values with Equals, keeping
                // first-occurrence order. 1 and "1" are different values, so both stay.
                if (distinctValues.Contains(value))
                {
                    continue;
                }

                var text = Convert.ToString(value);
                if (quote)
                {
                    // Doubling single quotes keeps a value such as O'Neil inside its literal as
                    // 'O''Neil'.
                    text = text.Replace("'", "''");
                }

                sb.Append(q + text + q + ", ");
                distinctValues.Add(value);
            }
            //to remove extra comma
            sb.Remove(sb.Length - 2, 2);
            return sb.ToString();
        }

        public override string ToString()
        {
            // An empty list yields no fragment at all rather than an empty IN ().
            if (Values.Count == 0)
            {
                return "";
            }

            var arr = Values.ToArray();
            var joinedIn = CommaDelimitedList(arr);
            // Example: operator "AND", table "t", field "id" and values x and y give " AND t.id IN
            // ('x', 'y') ".
            var clause = string.Format(" {0} {1} IN ({2}) ", ConditionalOperator, FullFieldName, joinedIn);
            return clause;
        }
    }
}
