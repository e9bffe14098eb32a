/*
 * Appends WHERE-clause fragments to a caller's StringBuilder: equality, date ranges, comparisons
 * and GUID IN lists, each shaped as " table.column op value ". The public filter methods append
 * nothing when a value, table or column is null, so optional filters can be added unconditionally.
 * A null builder raises a debug assertion instead. Values become text through ParamUtilShare,
 * which doubles single quotes in strings and formats dates as yyyy-MM-dd HH:mm:ss.fff. Several
 * methods write the joining AND themselves, so for valid SQL an earlier condition must come before
 * them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;

namespace GARMEVIO.Enterprise.Share.Utility.Database
{
	public static class QueryCriteriaUtility
	{
		/// <summary>
		/// The "InQuotes" templates put quotes around the value. The others insert it raw, so
		/// callers must pass an already quoted or numeric value.
		/// </summary>
		private const string TableColumnEqualValueInQuotesCriteriaStr = " {0}.{1} = '{2}' ";
		private const string TableColumnGreaterThanEqualValueInQuotesCriteriaStr = " {0}.{1} >= '{2}' ";
		private const string TableColumnLessThanEqualValueInQuotesCriteriaStr = " {0}.{1} <= '{2}' ";
		private const string TableColumnLessThanValueCriteriaStr = " {0}.{1} < {2} ";
		private const string TableColumnNotEqualValueCriteriaStr = " {0}.{1} <> {2} ";
		private const string ValueInQuotes = "'{0}'";
		private const string InClausePrefixString = " AND {0}.{1} IN ( ";

		public static void AppendEqualValueInQuotesCriteria(bool appendAndPrefix, string value, string tableName, string columnName,
			StringBuilder queryStrBuilder)
		{
			// A missing filter value or name means "no condition", not an error.
			if (value == null || tableName == null || columnName == null)
			{
				return;
			}
			if (queryStrBuilder == null)
			{
				Debug.Fail("Query string builder passed in is null.");
				return;
			}
			if (appendAndPrefix)
			{
				// Pass false for the first condition in the builder and true for later ones.
				StringUtility.AppendStringWithSpaces(queryStrBuilder, "AND", StringUtility.AddSpaceType.Both);
			}
			
			// The string goes through the object overload, which doubles quotes: value O'Brien on
			// table t, column c gives " t.c = 'O''Brien' ".
			AppendTableColumnEqualValueInQuotesCriteriaStr(queryStrBuilder, tableName, columnName, ParamUtilShare.ToSqlString(value));
		}

		public static void AppendBeginDateCriteria(DateTime? beginDate, string tableName, string dateColumnName, 
			StringBuilder queryStrBuilder)
		{
			if (beginDate == null || tableName == null || dateColumnName == null)
			{
				return;
			}
			if (queryStrBuilder == null)
			{
				Debug.Fail("Query string builder passed in is null.");
				return;
			}

			// Unlike the equality method, this always adds the AND.
			StringUtility.AppendStringWithSpaces(queryStrBuilder, "AND", StringUtility.AddSpaceType.Both);
			// Uses the nullable-date overload, giving " t.d >= 'yyyy-MM-dd HH:mm:ss.fff' " with
			// the begin date filled in. The bound is inclusive.
			AppendTableColumnGreaterThanEqualValueInQuotesCriteriaStr(queryStrBuilder, tableName, dateColumnName, 
				ParamUtilShare.ToSqlString(beginDate));
		}

		public static void AppendEndDateCriteria(DateTime? endDate, bool lessThanEndDatePlusOneDay, 
			string tableName, string dateColumnName, StringBuilder queryStrBuilder)
		{
			if (endDate == null || tableName == null || dateColumnName == null)
			{
				return;
			}
			if (queryStrBuilder == null)
			{
				Debug.Fail("Query string builder passed in is null.");
				return;
			}

			// The AND is written before the branch, so both forms share it.
			StringUtility.AppendStringWithSpaces(queryStrBuilder, "AND", StringUtility.AddSpaceType.Both);

			if (lessThanEndDatePlusOneDay)
			{
				// Adding one day and comparing with a strict < takes in the whole end day. An end
				// date at midnight of day D matches every time on D but not midnight of D+1.
				// AddDays keeps any time part, so an end date of D 15:00 reaches up to D+1 15:00,
				// exclusive.
				endDate = endDate.Value.AddDays(1);
				AppendTableColumnLessThanValueCriteriaStr(queryStrBuilder, tableName, dateColumnName,
					string.Format(ValueInQuotes, ParamUtilShare.ToSqlString(endDate)));
				return;
			}

			// Otherwise the bound is inclusive, so with a midnight end date, rows later on that
			// day are left out.
			AppendTableColumnLessThanEqualValueInQuotesCriteriaStr(queryStrBuilder, tableName, dateColumnName, 
				ParamUtilShare.ToSqlString(endDate));
		}

		private static void AppendTableColumnEqualValueInQuotesCriteriaStr(StringBuilder strBuilder,
			string tableName, string columnName, string valueStr)
		{
			// The public callers above already skip nulls, so this only guards against misuse
			// inside the class.
			if (strBuilder == null || tableName == null || columnName == null || valueStr == null)
			{
				Debug.Fail("String builder, table name, column name, and/or value string passed in is null");
				return;
			}

			strBuilder.AppendFormat(TableColumnEqualValueInQuotesCriteriaStr, tableName, columnName, valueStr);
		}

		private static void AppendTableColumnGreaterThanEqualValueInQuotesCriteriaStr(StringBuilder strBuilder,
			string tableName, string columnName, string valueStr)
		{
			if (strBuilder == null || tableName == null || columnName == null || valueStr == null)
			{
				Debug.Fail("String builder, table name, column name, and/or value string passed in is null");
				return;
			}

			strBuilder.AppendFormat(TableColumnGreaterThanEqualValueInQuotesCriteriaStr, tableName, columnName, valueStr);
		}
		private static void AppendTableColumnLessThanEqualValueInQuotesCriteriaStr(StringBuilder strBuilder,
			string tableName, string columnName, string valueStr)
		{
			if (strBuilder == null || tableName == null || columnName == null || valueStr == null)
			{
				Debug.Fail("String builder, table name, column name, and/or value string passed in is null");
				return;
			}

			strBuilder.AppendFormat(TableColumnLessThanEqualValueInQuotesCriteriaStr, tableName, columnName, valueStr);
		}

		/// <summary>
		/// The value is inserted exactly as given, with no quoting or escaping, and no AND is
		/// added.
		/// </summary>
		public static void AppendTableColumnLessThanValueCriteriaStr(StringBuilder strBuilder,
			string tableName, string columnName, string valueStr)
		{
			if (strBuilder == null || tableName == null || columnName == null || valueStr == null)
			{
				Debug.Fail("String builder, table name, column name, and/or value string passed in is null");
				return;
			}

			strBuilder.AppendFormat(TableColumnLessThanValueCriteriaStr, tableName, columnName, valueStr);
		}

		/// <summary>
		/// Same shape as the less-than helper, producing " t.c &lt;&gt; v " with v inserted raw and
		/// no AND.
		/// </summary>
		public static void AppendTableColumnNotEqualCriteriaStr(StringBuilder strBuilder,
			string tableName, string columnName, string valueStr)
		{
			if (strBuilder == null || tableName == null || columnName == null || valueStr == null)
			{
				Debug.Fail("String builder, table name, column name, and/or value string passed in is null");
				return;
			}

			strBuilder.AppendFormat(TableColumnNotEqualValueCriteriaStr, tableName, columnName, valueStr);
		}

		public static void AppendInClauseOfGuidList(StringBuilder strBuilder, string tableName, string columnName, List<Guid> guidList)
		{
			// A null or empty list appends nothing, which avoids an empty "IN ()". The builder
			// itself is not null-checked here.
			if (guidList != null && guidList.Count > 0)
			{
				strBuilder.AppendFormat(InClausePrefixString, tableName, columnName);
				for (int i = 0; i < guidList.Count; i++)
				{
					Guid guid = guidList[i];
					// Each GUID is written in its default hyphenated form inside quotes,
					// comma-separated without spaces. Two GUIDs a and b give " AND t.c IN (
					// 'a','b'" before the closing parenthesis.
					strBuilder.AppendFormat(ValueInQuotes, guid.ToString());
					if (i < guidList.Count - 1)
					{
						strBuilder.Append(",");
					}
				}

				StringUtility.AppendStringWithSpaces(strBuilder, ")", StringUtility.AddSpaceType.Both);
			}
		}
	}
}
