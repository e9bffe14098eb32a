/*
 * Builds a SqlDataAdapter whose insert, update and delete commands write the changes in a calendar
 * DataTable back to [dbo].[Calendar]. Rows are identified by the pair recordId and orgId. One
 * helper builds the parameters for that pair and another builds them for the remaining six
 * columns, and each parameter's SourceColumn names the DataTable column it reads. The caller
 * passes the changed table to the adapter's Update, which runs the command that matches each row's
 * state, one statement per row.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using GARMEVIO.Library.Data.Model;
using GARMEVIO.Library.Database;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Lists {
    #region Calendar

    public static class CalendarDataAdapter {

        /// <summary>
        /// A new adapter and new commands are built on every call. The commands carry no
        /// connection, so the caller must attach one to each command before calling Update, or the
        /// adapter throws.
        /// </summary>
        public static SqlDataAdapter Generate() => new SqlDataAdapter {
            InsertCommand = GenerateInsert(),
            UpdateCommand = GenerateUpdate(),
            DeleteCommand = GenerateDelete()
        };

        static SqlCommand GenerateInsert() {
            var command = new SqlCommand {
                CommandType = CommandType.Text,
                CommandText = @"
                INSERT INTO [dbo].[Calendar]
                    ([recordId]
                    ,[orgId]
                    ,[costCenterId]
                    ,[calendarInfo]
                    ,[createdById]
                    ,[createdOn]
                    ,[modifiedById]
                    ,[modifiedOn])
                VALUES
                    (@recordId
                    ,@orgId
                    ,@costCenterId
                    ,@calendarInfo
                    ,@createdById
                    ,@createdOn
                    ,@modifiedById
                    ,@modifiedOn)
                "
            };

            // The insert takes the key parameters as well as the data parameters because recordId
            // and orgId are stored as column values. That gives 2 + 6 = 8 parameters for the 8
            // columns. A SqlParameter can belong to only one parameter collection, so each helper
            // call creates new instances rather than sharing them between commands.
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            command.Parameters.AddRange(DataColumnParams());

            return command;
        }

        static SqlCommand GenerateUpdate() {
            var command = new SqlCommand {
                CommandType = CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[Calendar]
                SET
                    [costCenterId] = @costCenterId
                    ,[calendarInfo] = @calendarInfo
                    ,[createdById] = @createdById
                    ,[createdOn] = @createdOn
                    ,[modifiedById] = @modifiedById
                    ,[modifiedOn] = @modifiedOn
                WHERE
                    [recordId] = @recordId
                    AND [orgId] = @orgId
                "
            };

            // Here the key parameters feed only the WHERE clause, so an update never changes
            // recordId or orgId. If no stored row matches both values, zero rows are affected and
            // the adapter raises a DBConcurrencyException by default.
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            command.Parameters.AddRange(DataColumnParams());

            return command;
        }

        static SqlCommand GenerateDelete() {
            var command = new SqlCommand {
                CommandType = CommandType.Text,
                CommandText = @"
                DELETE FROM [dbo].[Calendar]
                WHERE
                    [recordId] = @recordId
                    AND [orgId] = @orgId
                "
            };

            // Only the key is bound, because the DELETE reads nothing else from the row.
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            return command;
        }

        /// <summary>
        /// No SqlDbType is set, so each parameter's type is inferred from the value taken from the
        /// row. A DBNull cell is sent as SQL NULL.
        /// </summary>
        static SqlParameter[] DataColumnParams() => new[] {
                new SqlParameter { ParameterName = "@costCenterId", SourceColumn = nameof(Calendar.costCenterId) }
                ,new SqlParameter { ParameterName = "@calendarInfo", SourceColumn = nameof(Calendar.calendarInfo) }
                ,new SqlParameter { ParameterName = "@createdById", SourceColumn = nameof(Calendar.createdById) }
                ,new SqlParameter { ParameterName = "@createdOn", SourceColumn = nameof(Calendar.createdOn) }
                ,new SqlParameter { ParameterName = "@modifiedById", SourceColumn = nameof(Calendar.modifiedById) }
                ,new SqlParameter { ParameterName = "@modifiedOn", SourceColumn = nameof(Calendar.modifiedOn) }
            };

        /// <summary>
        /// The key is kept separate from the data columns so that it can be bound to the WHERE
        /// clause without appearing in the SET list.
        /// </summary>
        static SqlParameter[] PrimaryKeyColumnParams() => new[] {
                new SqlParameter { ParameterName = "@recordId", SourceColumn = nameof(Calendar.recordId) }
                ,new SqlParameter { ParameterName = "@orgId", SourceColumn = nameof(Calendar.orgId) }
            };

    }

    #endregion Calendar


}
