/*
 * Builds a SqlDataAdapter that saves added, modified and deleted rows of a calibration-task
 * DataTable into the CalibrationTasks table. Generate wires up three text commands. Each command
 * fills its parameter collection from two helpers, one for the calibrationTaskId key and one for
 * the other twelve columns. Each parameter names the DataTable column it reads through
 * SourceColumn, so during the adapter's Update the row's values flow straight into the matching
 * SQL placeholders. The DataTable's column names must therefore match these SourceColumn strings.
 */
namespace GARMEVIO.Library.Data.StaticDataAdapter.Service
{
    using System.Data;
    using System.Data.SqlClient;

    public static class CalibrationTasksDataAdapter
    {
        /// <summary>
        /// New adapter and commands are produced on each call. No connection or SelectCommand is
        /// set here, so the caller must attach a connection to each command before using it.
        /// </summary>
        public static SqlDataAdapter Generate()
        {
            return new SqlDataAdapter
            {
                InsertCommand = GenerateInsert(),
                UpdateCommand = GenerateUpdate(),
                DeleteCommand = GenerateDelete()
            };
        }

        private static SqlCommand GenerateInsert()
        {
            var cmd = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                INSERT INTO [dbo].[CalibrationTasks]
                    ([calibrationTaskId]
                    ,[workOrderId]
                    ,[isDone]
                    ,[sequenceNumber]
                    ,[description]
                    ,[estimatedHours]
                    ,[createdBy]
                    ,[createdById]
                    ,[createdOn]
                    ,[modifiedBy]
                    ,[modifiedById]
                    ,[modifiedOn]
                    ,[calibrationSpecId])
                VALUES
                    (@calibrationTaskId
                    ,@workOrderId
                    ,@isDone
                    ,@sequenceNumber
                    ,@description
                    ,@estimatedHours
                    ,@createdBy
                    ,@createdById
                    ,@createdOn
                    ,@modifiedBy
                    ,@modifiedById
                    ,@modifiedOn
                    ,@calibrationSpecId)
                "
            };
            // The insert carries 1 key plus 12 data parameters, which is 13 in all, one per listed
            // column. SqlClient binds parameters by name, so their order in the collection need
            // not follow the column order in the SQL text.
            cmd.Parameters.AddRange(PrimaryKeyColumnParams());
            cmd.Parameters.AddRange(DataColumnParams());
            return cmd;
        }

        /// <summary>
        /// The SET list rewrites every non-key column, including createdBy, createdById and
        /// createdOn. The row being saved must therefore still hold the original creation values,
        /// or they are replaced with whatever the row contains, NULL included.
        /// </summary>
        private static SqlCommand GenerateUpdate()
        {
            var cmd = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[CalibrationTasks]
                SET
                    [workOrderId] = @workOrderId
                    ,[isDone] = @isDone
                    ,[sequenceNumber] = @sequenceNumber
                    ,[description] = @description
                    ,[estimatedHours] = @estimatedHours
                    ,[createdBy] = @createdBy
                    ,[createdById] = @createdById
                    ,[createdOn] = @createdOn
                    ,[modifiedBy] = @modifiedBy
                    ,[modifiedById] = @modifiedById
                    ,[modifiedOn] = @modifiedOn
                    ,[calibrationSpecId] = @calibrationSpecId
                WHERE
                    [calibrationTaskId] = @calibrationTaskId
                "
            };
            // The WHERE clause matches calibrationTaskId only. If that id no longer exists, zero
            // rows are affected and the adapter raises a DBConcurrencyException.
            cmd.Parameters.AddRange(PrimaryKeyColumnParams());
            cmd.Parameters.AddRange(DataColumnParams());
            return cmd;
        }

        private static SqlCommand GenerateDelete()
        {
            var cmd = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                DELETE FROM [dbo].[CalibrationTasks]
                WHERE
                    [calibrationTaskId] = @calibrationTaskId
                "
            };
            // Only the key parameter is needed, since the DELETE text references no other column.
            cmd.Parameters.AddRange(PrimaryKeyColumnParams());
            return cmd;
        }

        /// <summary>
        /// No DbType or Size is set, so each parameter's type is inferred from the value copied in
        /// from the row at execution time. A DBNull in the row is sent as SQL NULL. Because
        /// calibrationSpecId sits here and not in the key, an update can repoint a task to another
        /// spec.
        /// </summary>
        private static SqlParameter[] DataColumnParams()
        {
            return new[]
            {
                new SqlParameter{ ParameterName = "@workOrderId", SourceColumn = "workOrderId" },
                new SqlParameter{ ParameterName = "@isDone", SourceColumn = "isDone" },
                new SqlParameter{ ParameterName = "@sequenceNumber", SourceColumn = "sequenceNumber" },
                new SqlParameter{ ParameterName = "@description", SourceColumn = "description" },
                new SqlParameter{ ParameterName = "@estimatedHours", SourceColumn = "estimatedHours" },
                new SqlParameter{ ParameterName = "@createdBy", SourceColumn = "createdBy" },
                new SqlParameter{ ParameterName = "@createdById", SourceColumn = "createdById" },
                new SqlParameter{ ParameterName = "@createdOn", SourceColumn = "createdOn" },
                new SqlParameter{ ParameterName = "@modifiedBy", SourceColumn = "modifiedBy" },
                new SqlParameter{ ParameterName = "@modifiedById", SourceColumn = "modifiedById" },
                new SqlParameter{ ParameterName = "@modifiedOn", SourceColumn = "modifiedOn" },
                new SqlParameter{ ParameterName = "@calibrationSpecId", SourceColumn = "calibrationSpecId" },
            };
        }

        /// <summary>
        /// Called separately by each command builder so that every command owns its own key
        /// parameter instance.
        /// </summary>
        private static SqlParameter[] PrimaryKeyColumnParams()
        {
            return new[]
            {
                new SqlParameter{ ParameterName = "@calibrationTaskId", SourceColumn = "calibrationTaskId" },
            };
        }
    }
}
