/*
 * Builds a SqlDataAdapter that writes changed rows of a ServiceTasks DataTable back to
 * dbo.ServiceTasks. Generate attaches one INSERT, one UPDATE and one DELETE command, and each
 * command gets its parameters from the two private factories. Every parameter is bound by
 * SourceColumn, so during the adapter's Update each row's value for that column is copied into the
 * matching @name placeholder. Added rows run the INSERT, modified rows the UPDATE and deleted rows
 * the DELETE, all matched on serviceTaskId. No connection or transaction is set here, so each
 * command needs a connection before the adapter executes it.
 */
using System.Data;
using System.Data.SqlClient;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Service
{
    public static class ServiceTasksDataAdapter
    {
        /// <summary>
        /// Each call builds new command objects, so two adapters never share a parameter
        /// collection. SelectCommand is left null, so this adapter can push changes but Fill on it
        /// would fail.
        /// </summary>
        public static SqlDataAdapter Generate()
        {
            return new SqlDataAdapter
            {
                InsertCommand = GenerateInsert(),
                UpdateCommand = GenerateUpdate(),
                DeleteCommand = GenerateDelete(),
            };
        }

        static SqlCommand GenerateInsert()
        {
            var cmd = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                INSERT INTO [dbo].[ServiceTasks]
                    ([serviceTaskId]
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
                    ,[modifiedOn])
                VALUES
                    (@serviceTaskId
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
                    ,@modifiedOn)
                "
            };

            // SqlClient binds parameters by name, so the order of these two AddRange calls does
            // not matter. Both calls are needed because the INSERT writes all twelve columns: the
            // key plus eleven data columns.
            cmd.Parameters.AddRange(PrimaryKeyColumnParams());
            cmd.Parameters.AddRange(DataColumnParams());

            return cmd;
        }

        /// <summary>
        /// serviceTaskId appears only in the WHERE clause, so an update never rewrites the key.
        /// Every other column, including createdBy and createdOn, is overwritten with the row's
        /// values.
        /// </summary>
        static SqlCommand GenerateUpdate()
        {
            var cmd = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[ServiceTasks]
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
                WHERE
                    [serviceTaskId] = @serviceTaskId
                "
            };

            cmd.Parameters.AddRange(PrimaryKeyColumnParams());
            cmd.Parameters.AddRange(DataColumnParams());

            return cmd;
        }

        static SqlCommand GenerateDelete()
        {
            var cmd = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                DELETE FROM [dbo].[ServiceTasks]
                WHERE
                    [serviceTaskId] = @serviceTaskId
                "
            };
            // Only the key parameter is attached because the statement references no other column.
            // For example, a deleted row with serviceTaskId 42 removes just the table row whose
            // key is 42.
            cmd.Parameters.AddRange(PrimaryKeyColumnParams());
            return cmd;
        }

        /// <summary>
        /// Returns new SqlParameter instances on every call, because one instance can belong to
        /// only one parameter collection and sharing it between the insert and update commands
        /// would throw. No SqlDbType is set, so each type is inferred from the row value when the
        /// command runs.
        /// </summary>
        static SqlParameter[] DataColumnParams()
        {
            return new[]
            {
                new SqlParameter
                {
                    ParameterName = "@workOrderId",
                    SourceColumn = "workOrderId"
                },
                new SqlParameter
                {
                    ParameterName = "@isDone",
                    SourceColumn = "isDone"
                },
                new SqlParameter
                {
                    ParameterName = "@sequenceNumber",
                    SourceColumn = "sequenceNumber"
                },
                new SqlParameter
                {
                    ParameterName = "@description",
                    SourceColumn = "description"
                },
                new SqlParameter
                {
                    ParameterName = "@estimatedHours",
                    SourceColumn = "estimatedHours"
                },
                new SqlParameter
                {
                    ParameterName = "@createdBy",
                    SourceColumn = "createdBy"
                },
                new SqlParameter
                {
                    ParameterName = "@createdById",
                    SourceColumn = "createdById"
                },
                new SqlParameter
                {
                    ParameterName = "@createdOn",
                    SourceColumn = "createdOn"
                },
                new SqlParameter
                {
                    ParameterName = "@modifiedBy",
                    SourceColumn = "modifiedBy"
                },
                new SqlParameter
                {
                    ParameterName = "@modifiedById",
                    SourceColumn = "modifiedById"
                },
                new SqlParameter
                {
                    ParameterName = "@modifiedOn",
                    SourceColumn = "modifiedOn"
                },
            };
        }

        /// <summary>
        /// Each of the three commands calls this separately, so each gets its own key parameter
        /// instance.
        /// </summary>
        static SqlParameter[] PrimaryKeyColumnParams()
        {
            return new[]
            {
                new SqlParameter
                {
                    ParameterName = "@serviceTaskId",
                    SourceColumn = "serviceTaskId"
                },
            };
        }
    }
}
