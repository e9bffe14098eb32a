/*
 * Builds a SqlDataAdapter that writes the added and modified rows of a DataTable to the RateSheets
 * table. Each parameter is bound to a row column through SourceColumn, so the adapter's Update
 * copies each row's values into the matching command before running it. A rate sheet is identified
 * by rateSheetId together with orgId, and the update matches that pair in its WHERE clause.
 * Commands are created anew per call with no connection, so the caller must attach one before
 * saving.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Billing {
    public static class RateSheetsDataAdapter {
        /// <summary>
        /// The returned adapter carries an insert and an update command but no SelectCommand, so it
        /// saves rows but cannot Fill a table.
        /// </summary>
        public static SqlDataAdapter Generate() {
            return new SqlDataAdapter() {
                InsertCommand = GenerateInsert(),
                UpdateCommand = GenerateUpdate()
            };
        }

        /// <summary>
        /// The insert lists 17 columns: the two key columns and the 15 columns from
        /// DataColumnParams. The column list, the VALUES list and the parameter arrays must change
        /// together.
        /// </summary>
        private static SqlCommand GenerateInsert() {
            var command = new SqlCommand() {
                CommandType = CommandType.Text,
                CommandText = @"
                INSERT INTO [dbo].[RateSheets]
                    ([rateSheetId]
                    ,[orgId]
                    ,[rateSheetNumber]
                    ,[description]
                    ,[hoursInDay]
                    ,[hoursInWeek]
                    ,[hoursInMonth]
                    ,[migrateToDailyAt]
                    ,[migrateToWeeklyAt]
                    ,[migrateToMonthlyAt]
                    ,[rateSheetTypeId]
                    ,[createdById]
                    ,[createdOn]
                    ,[modifiedById]
                    ,[modifiedOn]
                    ,[deleted]
                    ,[stockpointId])
                VALUES
                    (@rateSheetId
                    ,@orgId
                    ,@rateSheetNumber
                    ,@description
                    ,@hoursInDay
                    ,@hoursInWeek
                    ,@hoursInMonth
                    ,@migrateToDailyAt
                    ,@migrateToWeeklyAt
                    ,@migrateToMonthlyAt
                    ,@rateSheetTypeId
                    ,@createdById
                    ,@createdOn
                    ,@modifiedById
                    ,@modifiedOn
                    ,@deleted
                    ,@stockpointId)
                "
            };
            // SqlClient binds by parameter name, so key and data parameters can be added in either
            // order.
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            command.Parameters.AddRange(DataColumnParams());
            return command;
        }

        /// <summary>
        /// The SET list rewrites the 15 non-key columns, including createdById and createdOn, from
        /// the row's current values. The key is only matched in WHERE, using the Current row
        /// version, so editing a key column in the row makes the update look for the new key.
        /// </summary>
        private static SqlCommand GenerateUpdate() {
            var command = new SqlCommand() {
                CommandType = CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[RateSheets]
                SET
                    [rateSheetNumber] = @rateSheetNumber
                    ,[description] = @description
                    ,[hoursInDay] = @hoursInDay
                    ,[hoursInWeek] = @hoursInWeek
                    ,[hoursInMonth] = @hoursInMonth
                    ,[migrateToDailyAt] = @migrateToDailyAt
                    ,[migrateToWeeklyAt] = @migrateToWeeklyAt
                    ,[migrateToMonthlyAt] = @migrateToMonthlyAt
                    ,[rateSheetTypeId] = @rateSheetTypeId
                    ,[createdById] = @createdById
                    ,[createdOn] = @createdOn
                    ,[modifiedById] = @modifiedById
                    ,[modifiedOn] = @modifiedOn
                    ,[deleted] = @deleted
                    ,[stockpointId] = @stockpointId
                WHERE
                    [rateSheetId] = @rateSheetId
                    AND [orgId] = @orgId
                "
            };
            // The WHERE clause reads the 2 key parameters and SET reads the 15 data parameters, 17
            // in total.
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            command.Parameters.AddRange(DataColumnParams());
            return command;
        }

        private static SqlCommand GenerateDelete() {
            var command = new SqlCommand() {
                CommandType = CommandType.Text,
                CommandText = @"
                DELETE FROM [dbo].[RateSheets]
                WHERE
                    [rateSheetId] = @rateSheetId
                    AND [orgId] = @orgId
                "
            };
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            return command;
        }

        /// <summary>
        /// Returns a new array per call because a SqlParameter can belong to only one parameter
        /// collection, and both the insert and the update need these. Types are inferred from each
        /// row value, since no SqlDbType is set.
        /// </summary>
        private static SqlParameter[] DataColumnParams() {
            return new SqlParameter[]{
                new SqlParameter { ParameterName = "@rateSheetNumber", SourceColumn = "rateSheetNumber" },
                new SqlParameter { ParameterName = "@description", SourceColumn = "description" },
                new SqlParameter { ParameterName = "@hoursInDay", SourceColumn = "hoursInDay" },
                new SqlParameter { ParameterName = "@hoursInWeek", SourceColumn = "hoursInWeek" },
                new SqlParameter { ParameterName = "@hoursInMonth", SourceColumn = "hoursInMonth" },
                new SqlParameter { ParameterName = "@migrateToDailyAt", SourceColumn = "migrateToDailyAt" },
                new SqlParameter { ParameterName = "@migrateToWeeklyAt", SourceColumn = "migrateToWeeklyAt" },
                new SqlParameter { ParameterName = "@migrateToMonthlyAt", SourceColumn = "migrateToMonthlyAt" },
                new SqlParameter { ParameterName = "@rateSheetTypeId", SourceColumn = "rateSheetTypeId" },
                new SqlParameter { ParameterName = "@createdById", SourceColumn = "createdById" },
                new SqlParameter { ParameterName = "@createdOn", SourceColumn = "createdOn" },
                new SqlParameter { ParameterName = "@modifiedById", SourceColumn = "modifiedById" },
                new SqlParameter { ParameterName = "@modifiedOn", SourceColumn = "modifiedOn" },
                new SqlParameter { ParameterName = "@deleted", SourceColumn = "deleted" },
                new SqlParameter { ParameterName = "@stockpointId", SourceColumn = "stockpointId" }
            };
        }

        /// <summary>
        /// The key pair is rebuilt for each command for the same reason. The DataTable must have
        /// columns named rateSheetId and orgId.
        /// </summary>
        private static SqlParameter[] PrimaryKeyColumnParams() {
            return new SqlParameter[]{
                new SqlParameter { ParameterName = "@rateSheetId", SourceColumn = "rateSheetId" },
                new SqlParameter { ParameterName = "@orgId", SourceColumn = "orgId" }
            };
        }
    }
}
