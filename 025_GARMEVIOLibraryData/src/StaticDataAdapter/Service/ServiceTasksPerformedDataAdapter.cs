/*
 * Builds a SqlDataAdapter that saves rows of a ServiceTasksPerformed table to
 * dbo.ServiceTasksPerformed, using separate INSERT, UPDATE and DELETE statements. Generate wires
 * the three commands, and each command draws its parameters from DataColumnParams and
 * PrimaryKeyColumnParams. Each parameter maps a DataTable column to an @name placeholder through
 * SourceColumn. The adapter's Update therefore copies the row values in and picks the command that
 * matches each row's state. The key here is serviceTaskPerformedId. serviceTaskId is an ordinary
 * data column that links the row to a service task and can be changed by an update.
 */
using System.Data;
using System.Data.SqlClient;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Service
{
    public static class ServiceTasksPerformedDataAdapter
    {
        /// <summary>
        /// Every call returns a new adapter with its own commands, and no SelectCommand or
        /// connection. A connection must be assigned to the commands before Update is called, or
        /// execution throws.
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

        /// <summary>
        /// Fifteen columns are inserted, and each needs a parameter with exactly the same name as
        /// its placeholder. createdById is listed before createdBy here, which is harmless because
        /// binding is by name rather than position.
        /// </summary>
        static SqlCommand GenerateInsert()
        {
            var cmd = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                INSERT INTO [dbo].[ServiceTasksPerformed]
                    ([serviceTaskPerformedId]
                    ,[serviceTaskId]
                    ,[actualHours]
                    ,[performedById]
                    ,[completedOn]
                    ,[notes]
                    ,[costCenterId]
                    ,[costCodeId]
                    ,[serviceClassId]
                    ,[createdById]
                    ,[createdBy]
                    ,[createdOn]
                    ,[modifiedById]
                    ,[modifiedBy]
                    ,[modifiedOn])
                VALUES
                    (@serviceTaskPerformedId
                    ,@serviceTaskId
                    ,@actualHours
                    ,@performedById
                    ,@completedOn
                    ,@notes
                    ,@costCenterId
                    ,@costCodeId
                    ,@serviceClassId
                    ,@createdById
                    ,@createdBy
                    ,@createdOn
                    ,@modifiedById
                    ,@modifiedBy
                    ,@modifiedOn)
                "
            };

            // The key parameter and the fourteen data parameters together cover all fifteen
            // placeholders. Dropping either call leaves a variable undeclared and the insert
            // fails.
            cmd.Parameters.AddRange(PrimaryKeyColumnParams());
            cmd.Parameters.AddRange(DataColumnParams());

            return cmd;
        }

        /// <summary>
        /// The key is used only in the WHERE clause. A modified row with serviceTaskPerformedId 10
        /// whose actualHours changed from 2 to 3 therefore rewrites all fourteen data columns of
        /// row 10 and leaves the key as it is.
        /// </summary>
        static SqlCommand GenerateUpdate()
        {
            var cmd = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[ServiceTasksPerformed]
                SET
                    [serviceTaskId] = @serviceTaskId
                    ,[actualHours] = @actualHours
                    ,[performedById] = @performedById
                    ,[completedOn] = @completedOn
                    ,[notes] = @notes
                    ,[costCenterId] = @costCenterId
                    ,[costCodeId] = @costCodeId
                    ,[serviceClassId] = @serviceClassId
                    ,[createdById] = @createdById
                    ,[createdBy] = @createdBy
                    ,[createdOn] = @createdOn
                    ,[modifiedById] = @modifiedById
                    ,[modifiedBy] = @modifiedBy
                    ,[modifiedOn] = @modifiedOn
                WHERE
                    [serviceTaskPerformedId] = @serviceTaskPerformedId
                "
            };

            // Same parameter set as the insert, built again because a parameter instance cannot
            // sit in two commands.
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
                DELETE FROM [dbo].[ServiceTasksPerformed]
                WHERE
                    [serviceTaskPerformedId] = @serviceTaskPerformedId
                "
            };
            // The DELETE matches on the key alone, so only that single parameter is added. Adding
            // the data parameters would be allowed, but the SQL never reads them.
            cmd.Parameters.AddRange(PrimaryKeyColumnParams());
            return cmd;
        }

        /// <summary>
        /// serviceTaskId is in this list, not in the key list. It is therefore written by both the
        /// insert and the update. No parameter sets a type or size, so SqlClient infers them from
        /// each value at execution.
        /// </summary>
        static SqlParameter[] DataColumnParams()
        {
            return new[]
            {
                new SqlParameter
                {
                    ParameterName = "@serviceTaskId",
                    SourceColumn = "serviceTaskId"
                },
                new SqlParameter
                {
                    ParameterName = "@actualHours",
                    SourceColumn = "actualHours"
                },
                new SqlParameter
                {
                    ParameterName = "@performedById",
                    SourceColumn = "performedById"
                },
                new SqlParameter
                {
                    ParameterName = "@completedOn",
                    SourceColumn = "completedOn"
                },
                new SqlParameter
                {
                    ParameterName = "@notes",
                    SourceColumn = "notes"
                },
                new SqlParameter
                {
                    ParameterName = "@costCenterId",
                    SourceColumn = "costCenterId"
                },
                new SqlParameter
                {
                    ParameterName = "@costCodeId",
                    SourceColumn = "costCodeId"
                },
                new SqlParameter
                {
                    ParameterName = "@serviceClassId",
                    SourceColumn = "serviceClassId"
                },
                new SqlParameter
                {
                    ParameterName = "@createdById",
                    SourceColumn = "createdById"
                },
                new SqlParameter
                {
                    ParameterName = "@createdBy",
                    SourceColumn = "createdBy"
                },
                new SqlParameter
                {
                    ParameterName = "@createdOn",
                    SourceColumn = "createdOn"
                },
                new SqlParameter
                {
                    ParameterName = "@modifiedById",
                    SourceColumn = "modifiedById"
                },
                new SqlParameter
                {
                    ParameterName = "@modifiedBy",
                    SourceColumn = "modifiedBy"
                },
                new SqlParameter
                {
                    ParameterName = "@modifiedOn",
                    SourceColumn = "modifiedOn"
                },
            };
        }

        /// <summary>
        /// Creates a new single-element array on each call. This lets the insert, update and delete
        /// commands each own a separate key parameter.
        /// </summary>
        static SqlParameter[] PrimaryKeyColumnParams()
        {
            return new[]
            {
                new SqlParameter
                {
                    ParameterName = "@serviceTaskPerformedId",
                    SourceColumn = "serviceTaskPerformedId"
                },
            };
        }
    }
}
