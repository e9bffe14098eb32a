using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using E = GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Share
{
	/// <summary>
	/// This is an object that is used in the Driver Controller (User Browser) to dynamically generate an IN clause for 
	/// SQL statements in a data view.
	/// </summary>
	public class InClause : IDataViewReportParameter
	{
		/// <summary>
		/// Holds the join type for generating the in clause.
		/// </summary>
		public E.CriteriaJunctionType ConditionalOperator { get; }

		/// <summary>
		/// This function returns the table name for the criteria
		/// </summary>
		public string TableName { get; }

		/// <summary>
		/// This function returns the field name for the criteria
		/// </summary>
		public string FieldName { get; }

		/// <summary>
		/// Gets the Full Field Name (e.g. TableName.FieldName of the criteria)
		/// </summary>
		public string FullFieldName
		{
			get
			{
				var returnValue = FieldName;
				if (TableName != null && TableName.Trim() != "")
				{
					returnValue = TableName + "." + FieldName;
				}
				return returnValue;
			}
		}

		/// <summary>
		/// This property holds a list of values to be searched on with this IN clause criteria.
		/// </summary>
		public List<string> Values { get; }

		/// <summary>
		/// Generates an <see cref="InClause" />
		/// </summary>
		/// <param name="values">Values for the In Clause</param>
		/// <param name="joinTableName">Table to perform the join on</param>
		/// <param name="joinFieldName">Field to perform the join on</param>
		public InClause(List<string> values, string joinTableName, string joinFieldName) :this(values, joinTableName, joinFieldName, E.CriteriaJunctionType.Or)
		{	
		}

		/// <summary>
		/// Generates an <see cref="InClause" />
		/// </summary>
		/// <param name="values">Values for the In Clause</param>
		/// <param name="joinTableName">Table to perform the join on</param>
		/// <param name="joinFieldName">Field to perform the join on</param>
		private InClause(List<string> values, string joinTableName, string joinFieldName, E.CriteriaJunctionType conditionalOperator)
		{
			Values = values;
			TableName = joinTableName;
			FieldName = joinFieldName;
			ConditionalOperator = conditionalOperator;
		}

		/// <summary>
		/// This function will take a list and convert it into a comma delimited list with the item in quotes
		/// </summary>
		public static string CommaDelimitedList(IList values)
		{
			return CommaDelimitedList(values, true);
		}

		/// <summary>
		/// This function will convert an Array or IList into a combines object[] array
		/// </summary>
		/// <param name="values">Values to convert</param>
		/// <param name="quote">Should the value be in quotes or not</param>
		/// <returns>String of token delimited list and a user defined 'quote' parameter</returns>
		public static string CommaDelimitedList(IList values, bool quote)
		{
			object[] valueArray = new object[values.Count];
			for (int i = 0; i < values.Count; i++)
			{
				valueArray[i] = values[i];
			}
			return CommaDelimitedList(valueArray, quote);
		}

		/// <summary>
		/// This function takes an array of values and returns a comma delimited list.
		/// </summary>
		/// <param name="values">Array of the values to separate and put into a comma delimited string value.</param>
		/// <returns></returns>
		private static string CommaDelimitedList(object[] values)
		{
			return CommaDelimitedList(values, true);
		}


		/// <summary>
		/// This function takes an array of values and returns a comma delimited list.
		/// </summary>
		/// <param name="values">Array of the values to separate and put into a comma delimited string value.</param>
		/// <returns></returns>
		private static string CommaDelimitedList(object[] values, bool quote)
		{
			if (values.Length == 0)
			{
				return "";
			}

			string quoteStr = quote ? "'" : string.Empty;

			var returnString = new StringBuilder();
			var foundList = new List<object>();

			foreach (var obj in values)
			{
				if (foundList.Contains(obj))
				{
					continue;
				}

				object value = quote && obj != null ? obj.ToString().Replace("'", "''") : obj;
				returnString.Append(quoteStr + value + quoteStr + ", ");
				foundList.Add(obj);
			}

			returnString.Remove(returnString.Length - 2, 2);

			return returnString.ToString();
		}

		/// <summary>
		/// This function will generate a string of an IN clause for the parameters listed under this object.
		/// This overridden ToString function generates an IN clause in the standard (SQL Reserved) keyword, "IN".
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			if (!(Values.Count > 0))
			{
				return "";
			}

			object[] objectsArray = Values.ToArray();
			var inString = CommaDelimitedList(objectsArray);
			return string.Format(" {0} {1} IN ({2}) ", EnumUtil.GetDescriptionAttributeValue(ConditionalOperator),
				FullFieldName, inString);
		}
	}
}
