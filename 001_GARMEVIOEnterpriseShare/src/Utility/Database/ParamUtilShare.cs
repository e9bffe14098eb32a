using System;

namespace GARMEVIO.Enterprise.Share.Utility.Database
{
    /// <summary>
    /// Represents a set of methods that the Share .NET project uses for its query parameters.
    /// </summary>
	public static class ParamUtilShare
	{
        //--------------------- Public Methods -----------------------------------

        /// <summary>
        /// Converts a date into a parameter string for a Sql statement,
        /// in the format "yyyy-MM-dd HH:mm:ss.fff".
        /// </summary>
        /// <param name="parm">The date.</param>
        /// <returns>"parm" as a string parameter for a Sql statement.</returns>
        public static string ToSqlString(DateTime parm)
        {
            return
                parm.ToString("yyyy-MM-dd HH:mm:ss.fff");
        }

        /// <summary>
        /// Converts a nullable date that has a value into a parameter string for a Sql statement,
        /// in the format "yyyy-MM-dd HH:mm:ss.fff".
        /// </summary>
        /// <param name="parm">The date.</param>
        /// <returns>"parm" as a string parameter for a Sql statement.</returns>
        public static string ToSqlString(DateTime? parm)
        {
            return ParamUtilShare.ToSqlString(parm.Value);
        }

        /// <summary>
        /// Converts a string to a SQL param
        /// </summary>
        /// <param name="parm">The string</param>
        /// <returns>"Parm, SQL safe"</returns>
        public static string ToSqlString(object parm)
        {
            return parm.ToString().Replace("'", "''");
        }
    }
}
