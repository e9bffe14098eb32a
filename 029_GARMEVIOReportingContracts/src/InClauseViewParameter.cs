/*
 * Settable data holder for one IN-clause filter: a junction, table, field and full field names,
 * and the values to match.
 */
using System.Collections.Generic;
namespace GARMEVIO.Reporting.Contracts
{
	public class InClauseViewParameter
	{
		public CriteriaJunctionType JunctionType
		{
			get;
			set;
		}

		public string TableName
		{
			get;
			set;
		}

		public string FieldName
		{
			get;
			set;
		}

		public string FullFieldName
		{
			get;
			set;
		}

		public List<string> Values
		{
			get;
			set;
		}
	}
}
