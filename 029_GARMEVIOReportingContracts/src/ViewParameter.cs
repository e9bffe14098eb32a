/*
 * Represents one column comparison and renders it as a bracketed SQL predicate. CriteriaField can
 * take a dotted name and split it into table and field. Operator accepts only the six comparison
 * operators or null. ToString escapes brackets in the identifiers, formats the value in invariant
 * culture with doubled single quotes, and quotes the value unless ValueInQuotes is off and the
 * value is numeric.
 */
using System;
using System.Globalization;
namespace GARMEVIO.Reporting.Contracts
{
	/// <summary>
	/// View Parameters.
	/// </summary>
	public class ViewParameter
	{

		/// <summary>
		/// This is the standard format for constructing 
		/// view parameters that will result in a successful
		/// report sql text
		/// </summary>
		private const string FieldValueInQuotesCriteriaFormat = " [{0}] {1} '{2}' ";
		private const string FieldValueNotInQuotesCriteriaFormat = " [{0}] {1} {2} ";
		private const string TableFieldValueInQuotesCriteriaFormat = " [{0}].[{1}] {2} '{3}' ";
		private const string TableFieldValueNotInQuotesCriteriaFormat = " [{0}].[{1}] {2} {3} ";


		public string CriteriaTable
		{
			get;
			set;
		}

		private string _criteriaField;
		public string CriteriaField
		{
			get
			{
				return _criteriaField;
			}
			set
			{
				// The split happens at the last dot: "dbo.Tools.Status" sets CriteriaTable to
				// "dbo.Tools" and the field to "Status". Assigning a dotted field therefore
				// overwrites any table set earlier.
				if (value.Contains("."))
				{
					int lastIndexOfTableName = value.LastIndexOf(".");
					this.CriteriaTable = value.Substring(0, lastIndexOfTableName);
					this._criteriaField = value.Substring(lastIndexOfTableName + 1, value.Length - (lastIndexOfTableName + 1));
				}
				else
					this._criteriaField = value;
			}
		}

		private string _operator;
		public string Operator
		{
			get
			{
				return _operator;
			}
			set
			{
				// Anything outside this list throws ArgumentException. Null is allowed, and in
				// that case the operator slot renders empty.
				if (value != "=" &&
					value != ">=" &&
					value != "<=" &&
					value != "<>" &&
					value != "<" &&
					value != ">" &&
					value != null)
				{
					throw new ArgumentException(String.Format("Invalid operator (value: {0}) specified for ViewParameter", value), "value");
				}
				
				_operator = value;
			}
		}
		public object Value
		{
			get;
			set;
		}

		public bool ValueInQuotes
		{
			get;
			set;
		}

		public ViewParameter()
		{
		}

		/// <summary>
		/// Null or empty arguments are skipped rather than assigned, so the setters are not run for
		/// them. ValueInQuotes is true here, while the parameterless constructor leaves it false.
		/// </summary>
		public ViewParameter(string criteriaTable, string criteriaField, string operatr, object value)
		{
			if (!String.IsNullOrEmpty(criteriaTable)) CriteriaTable = criteriaTable;

			if (!String.IsNullOrEmpty(criteriaField)) CriteriaField = criteriaField;

			if (!String.IsNullOrEmpty(operatr)) Operator = operatr;

			if (value != null) Value = value;

			ValueInQuotes = true;
		}

		public ViewParameter(string criteriaTable, string criteriaField, object value) : 
			this(criteriaTable, criteriaField, "=", value)
		{
		}

		/// <summary>
		/// Example: table "Tools", field "Status", "=", value "O'Neil" and quoted give "
		/// [Tools].[Status] = 'O''Neil' ". The same call with field "Qty", the int 5 and
		/// ValueInQuotes false gives " [Tools].[Qty] = 5 ".
		/// </summary>
		public override string ToString()
		{

			bool noTable = String.IsNullOrEmpty(CriteriaTable);
			string val = (Value is DateTime)?ToSqlString((DateTime)Value):ToSqlString(Value);
			if (!ValueInQuotes)
			{
				val = ToUnquotedSqlValue(Value, val);
			}

			if (noTable)
			{
				string format = ValueInQuotes? FieldValueInQuotesCriteriaFormat : FieldValueNotInQuotesCriteriaFormat;
				return String.Format(format, EscapeIdentifier(CriteriaField), Operator, val);
			}
			else
			{
				string format = ValueInQuotes ? TableFieldValueInQuotesCriteriaFormat : TableFieldValueNotInQuotesCriteriaFormat;
				return String.Format(format, EscapeIdentifier(CriteriaTable), EscapeIdentifier(CriteriaField), Operator, val);
			}
		}

		/// <summary>
		/// Doubling "]" keeps the name inside its brackets: "a]b" becomes "[a]]b]".
		/// </summary>
		private static string EscapeIdentifier(string name)
		{
			return name == null ? null : name.Replace("]", "]]");
		}

		/// <summary>
		/// Values of numeric type (TypeCode from SByte to Decimal) are returned bare. Strings and
		/// enums are returned bare only if their text parses as an invariant decimal, so "12.5"
		/// stays bare while "abc" becomes 'abc'.
		/// </summary>
		private static string ToUnquotedSqlValue(object value, string val)
		{
			if (!(value is Enum) && !(value is string))
			{
				TypeCode code = Convert.GetTypeCode(value);
				if (code >= TypeCode.SByte && code <= TypeCode.Decimal)
					return val;
			}
			decimal number;
			if (decimal.TryParse(val, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
				return val;
			return "'" + val + "'";
		}

		public static string ToSqlString(System.DateTime parm)
		{
			return parm.ToString("yyyy-MM-dd HH:mm:ss.fff");
		}

		
		/// <summary>
		/// IFormattable values use the invariant culture so that decimals keep "." as the
		/// separator. Embedded single quotes are doubled for string literals.
		/// </summary>
		public static string ToSqlString(object parm)
		{
			if (parm is System.DateTime)
				return ((System.DateTime)parm).ToString("yyyy-MM-dd HH:mm:ss.fff");
			else if (parm is IFormattable)
				return ((IFormattable)parm).ToString(null, CultureInfo.InvariantCulture).Replace("'", "''");
			else
				return parm.ToString().Replace("'", "''");
		}
	}
}
