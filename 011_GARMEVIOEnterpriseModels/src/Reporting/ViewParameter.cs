/*
 * Builds one SQL condition of the form [table].[field] op value from its parts. The constructor
 * sets table, field, operator and value; the field and operator pass through private setters that
 * split dotted names and reject unknown operators. ToString escapes identifiers by doubling ']'
 * and text by doubling single quotes, formats dates in a fixed invariant pattern, and requires the
 * value to parse as a number when ValueInQuotes is false. Every member except ValueInQuotes has a
 * private setter, so that flag is the only thing a caller can change before calling ToString.
 */
using System;
using System.Globalization;

namespace GARMEVIO.Enterprise.Models.Reporting
{
    public class ViewParameter
    {
        private string _operator;
        private string _criteriaField;
        private const string FieldValueInQuotesCriteriaFormat = " [{0}] {1} '{2}' ";
        private const string FieldValueValueNotInQuotesCriteriaFormat = " [{0}] {1} {2} ";
        private const string TableFieldValueInQuotesCriteriaFormat = " [{0}].[{1}] {2} '{3}' ";
        private const string TableFieldValueNotInQuotesCriteriaFormat = " [{0}].[{1}] {2} {3} ";

        public string CriteriaTable { get; private set; }
        public string CriteriaField
        {
            get { return _criteriaField; }
            private set
            {
                // Splits at the last period: "dbo.Tools.Number" gives CriteriaTable "dbo.Tools"
                // and field "Number". The constructor assigns this after CriteriaTable, so a
                // dotted field replaces any table that was passed separately.
                if (value.Contains("."))
                {
                    var periodPosition = value.LastIndexOf(".");
                    CriteriaTable = value.Substring(0, periodPosition);
                    _criteriaField = value.Substring(periodPosition + 1, value.Length - (periodPosition + 1));
                }
                else
                {
                    _criteriaField = value;
                }
            }
        }

        public string Operator
        {
            get { return _operator; }
            private set
            {
                // Only these six comparison operators are accepted; anything else, such as "LIKE"
                // or "==", throws ArgumentException.
                if (value != "=" &&
                    value != ">=" &&
                    value != "<=" &&
                    value != "<>" &&
                    value != "<" &&
                    value != ">")
                {
                    throw new ArgumentException(string.Format("Invalid operator (value: {0}) specificed for ViewParameter", value), "value");
                }
                _operator = value;
            }
        }
        public object Value { get; private set; }

        public bool ValueInQuotes { get; set; }

        public ViewParameter(string criteriaTable, string criteriaField, string operatr, object value)
        {
            // Null or empty arguments are skipped, so the matching property stays null.
            if (!string.IsNullOrEmpty(criteriaTable))
            {
                CriteriaTable = criteriaTable;
            }
            
            if (!string.IsNullOrEmpty(criteriaField))
            {
                CriteriaField = criteriaField;
            }

            // A null or empty operator skips validation and leaves Operator null, so ToString
            // writes nothing into the operator slot.
            if (!string.IsNullOrEmpty(operatr))
            {
                Operator = operatr;
            }

            // A null value leaves Value null, which ToString renders as an empty string.
            if (value != null)
            {
                Value = value;
            }

            // Quoting is the default; a caller clears this after construction to get an unquoted
            // numeric value.
            ValueInQuotes = true;
        }

        /// <summary>
        /// Shorthand for an equality condition.
        /// </summary>
        public ViewParameter(string criteriaTable, string criteriaField, object value)
            : this(criteriaTable, criteriaField, "=", value)
        {}

        public override string ToString()
        {
            var noTable = string.IsNullOrEmpty(CriteriaTable);

            // DateTime values take the fixed invariant pattern; anything else goes through
            // ToString with single quotes doubled, so O'Brien becomes O''Brien.
            var stringValue = Value is DateTime ? ToSqlString((DateTime)Value) : ToSqlString(Value);

            // Unquoted values must be numeric, otherwise ToSqlNumber throws; the empty string from
            // a null Value and a formatted DateTime both fail this check.
            if (!ValueInQuotes)
            {
                stringValue = ToSqlNumber(stringValue);
            }

            // Without a table only the field is bracketed: field Qty, operator >= and unquoted
            // value 5 give " [Qty] >= 5 ".
            if (noTable)
            {
                var criteriaFormat = (ValueInQuotes)
                    ? FieldValueInQuotesCriteriaFormat
                    : FieldValueValueNotInQuotesCriteriaFormat;

                return string.Format(criteriaFormat, ToSqlIdentifier(CriteriaField), Operator, stringValue);    
            }

            // With table Tools, field Number, operator = and quoted value O'Brien, the result is "
            // [Tools].[Number] = 'O''Brien' ".
            var defaultCriteriaFormat = (ValueInQuotes)
                ? TableFieldValueInQuotesCriteriaFormat
                : TableFieldValueNotInQuotesCriteriaFormat;

            return string.Format(defaultCriteriaFormat, ToSqlIdentifier(CriteriaTable), ToSqlIdentifier(CriteriaField), Operator, stringValue);
        }

        private static string ToSqlIdentifier(string name)
        {
            // Doubles closing brackets so that a name like a]b stays inside its brackets as
            // [a]]b]; null passes through and formats as empty.
            return name == null ? null : name.Replace("]", "]]");
        }

        private static string ToSqlNumber(string value)
        {
            decimal number;
            // Parses with NumberStyles.Float under the invariant culture, which allows a sign, a
            // decimal point, an exponent and surrounding spaces but no thousands separators. The
            // text came from ToString under the current culture, so a decimal written with a comma
            // separator fails here.
            if (!decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                throw new ArgumentException(string.Format("Invalid unquoted value (value: {0}) specificed for ViewParameter", value), "value");
            }
            // The original text is returned trimmed, not the parsed decimal, so "1e3" stays "1e3".
            return value.Trim();
        }

        public static string ToSqlString(DateTime parm)
        {
            // A 24-hour clock with millisecond precision and no offset; the pattern holds no quote
            // characters, so no escaping is needed.
            return parm.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
        }

        public static string ToSqlString(object parm)
        {
            // Null becomes an empty string before the quotes are doubled.
            var x = parm == null ? string.Empty : parm.ToString();
            return x.Replace("'", "''");
        }
    }
}
