using System;
using System.Text;

namespace GARMEVIO.Enterprise.Share.Utility.Database
{
	public class QueryStatementProperties
	{
		#region Constants

		const byte CarriageReturnAsciiNumber = 13; // Used to properly format the query text values.
		private const string SelectStr = "SELECT";
		private const string FromStr = "FROM";
		private const string WhereStr = "WHERE";
		private const string GroupByStr = "GROUP BY";
		private const string OrderByStr = "ORDER BY";
        private const string UnionAllStr = "UNION ALL";
		private const string SpaceStr = " ";

		#endregion

 		#region Data Fields

		public string Select { get; set; }
		public string From { get; set; }
		public string Where { get; set; }
		public string GroupBy { get; set; }
		public string OrderBy { get; set; }
		public string UnionAll { get; set; }

		#endregion

		#region Constructors

		public QueryStatementProperties()
		{
			Select = string.Empty;
			From = string.Empty;
			Where = string.Empty;
			GroupBy = string.Empty;
			OrderBy = string.Empty;
			UnionAll = string.Empty;
		}

		#endregion

 		#region Methods

		/// <summary>
		/// Returns a string, namely the query statement obtained from appending the data fields.
		/// </summary>
		/// <returns>Query statement.</returns>
		public override string ToString()
		{
			return GetQueryStatement();
		}

		public virtual string GetQueryStatement()
		{
			StringBuilder queryStr = new StringBuilder();

			AppendKeyWordNameAndValue(SelectStr, Select, queryStr);
			AppendKeyWordNameAndValue(FromStr, From, queryStr);
			AppendKeyWordNameAndValue(WhereStr, Where, queryStr);
			AppendKeyWordNameAndValue(GroupByStr, GroupBy, queryStr);
			AppendKeyWordNameAndValue(OrderByStr, OrderBy, queryStr);
			AppendKeyWordNameAndValue(UnionAllStr, UnionAll, queryStr);

			return queryStr.ToString();
		}

		/// <summary>
		/// Formats and appends the passed in parameters to the passed in string builder.
		/// </summary>
		/// <param name="keyWordName">The keyword name, for example, Select, From, Where.</param>
		/// <param name="keyWordValue">The keyword value, for example, a.EquipmentId AND a.RegistryStatus.</param>
		/// <param name="stringBuilder">The string builder that we are appending the keyword name and value to.</param>
		private static void AppendKeyWordNameAndValue(string keyWordName, string keyWordValue, StringBuilder stringBuilder)
		{
			if (keyWordValue.Length == 0)
			{
				return;
			}

			// This accounts for the possibility that the value already has the keyword as one of its members
			// along with other stuff having to do with that keyword.
			if (keyWordValue.Trim().ToLower().IndexOf(keyWordName.ToLower()) != 0)
			{
				stringBuilder.Append(keyWordName);
				stringBuilder.Append(SpaceStr);
			}
			
			stringBuilder.Append(keyWordValue);
			stringBuilder.Append((char)CarriageReturnAsciiNumber);
		}

		#endregion
	}

}
