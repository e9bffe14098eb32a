/*
 * Formats values as SQL literal text: dates to millisecond precision in 24-hour time, null dates
 * as NULL, and other values with single quotes doubled. It also clamps early dates to the
 * SqlDateTime minimum.
 */
using System;
using System.Data.SqlTypes;

namespace GARMEVIO.Core.Data.Sql
{
	public static class ParamUtil
	{
        public static string ToSqlString(DateTime parm)
        {
            return parm.ToString("yyyy-MM-dd HH:mm:ss.fff");
        }

		public static string ToSqlString(DateTime? parm)
		{
		    return parm.HasValue ? ToSqlString(parm.Value) : "NULL";
		}


        public static SqlDateTime ToSqlDateTime(DateTime parm)
		{
			// Earlier dates are raised to SqlDateTime.MinValue instead of reaching the SqlDateTime
			// constructor, which throws for out-of-range values.
			return (parm < SqlDateTime.MinValue.Value) ? System.Data.SqlTypes.SqlDateTime.MinValue : new SqlDateTime(parm);
		}

		public static string ToSqlString(object parm)
		{
			return parm.ToString().Replace("'","''");
		}
	}
}
