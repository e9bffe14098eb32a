/*
 * Builds a SqlDataAdapter that writes DataRow changes back to [dbo].[InspectionTasks], keyed by
 * inspectionTaskId alone. Generate wires an insert, an update and a delete command. Each is built
 * from the key parameter array and, except for delete, the twelve-column data array. Parameters
 * take their values from the DataRow column named in SourceColumn when the adapter's Update runs,
 * so the DataTable's columns must match these names. The adapter has no select command or
 * connection of its own.
 */
using System.Data;
using System.Data.SqlClient;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Service
{
    /// <summary>
    /// DataAdapter for the InspectionTasks table
    /// </summary>
    public static class InspectionTasksDataAdapter
    {
        /// <summary>
        /// Generates a data adapter
        /// </summary>
        public static SqlDataAdapter Generate()
        {
            // When Update is called, added rows run InsertCommand, modified rows run UpdateCommand
            // and deleted rows run DeleteCommand.
            return new SqlDataAdapter()
            {
                InsertCommand = GenerateInsert(),
                UpdateCommand = GenerateUpdate(),
                DeleteCommand = GenerateDelete()
            };
        }

        private static SqlCommand GenerateInsert()
        {
            SqlCommand insert = new SqlCommand()
            {
                CommandType = CommandType.Text,
                CommandText = @"
                INSERT INTO [dbo].[InspectionTasks]
                    ([inspectionTaskId]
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
                    ,[passFailValue])
                VALUES
                    (@inspectionTaskId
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
                    ,@passFailValue)
                "
            };

            // Thirteen columns are inserted, the one key plus twelve data columns, so
            // inspectionTaskId must be set on the row before Update. SqlClient binds parameters by
            // name, so the order of the two ranges does not have to follow the column list.
            insert.Parameters.AddRange(PrimaryKeyColumnParams());
            insert.Parameters.AddRange(DataColumnParams());

            return insert;
        }

        private static SqlCommand GenerateUpdate()
        {
            // Every data column is overwritten, including createdBy, createdById and createdOn.
            // The row must therefore still hold the creation values it was loaded with, or they
            // will be replaced.
            SqlCommand update = new SqlCommand()
            {
                CommandType = CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[InspectionTasks]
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
                    ,[passFailValue] = @passFailValue
                WHERE
                    [inspectionTaskId] = @inspectionTaskId
                "
            };

            // If the WHERE matches no row, the adapter sees zero affected rows and raises a
            // DBConcurrencyException unless ContinueUpdateOnError is set.
            update.Parameters.AddRange(PrimaryKeyColumnParams());
            update.Parameters.AddRange(DataColumnParams());

            return update;
        }

        private static SqlCommand GenerateDelete()
        {
            SqlCommand delete = new SqlCommand()
            {
                CommandType = CommandType.Text,
                CommandText = @"
                DELETE FROM [dbo].[InspectionTasks]
                WHERE
                    [inspectionTaskId] = @inspectionTaskId
                "
            };

            // Only the key parameter is attached; the data parameters would go unused by this
            // statement.
            delete.Parameters.AddRange(PrimaryKeyColumnParams());

            return delete;
        }

        private static SqlParameter[] DataColumnParams()
        {
            // No DbType or size is set, so each parameter's SQL type is inferred from the row
            // value at execution. A null column value arrives as DBNull and is sent as NULL.
            return new SqlParameter[]
            {
                new SqlParameter() { ParameterName = "@workOrderId", SourceColumn = "workOrderId" },
                new SqlParameter() { ParameterName = "@isDone", SourceColumn = "isDone" },
                new SqlParameter() { ParameterName = "@sequenceNumber", SourceColumn = "sequenceNumber" },
                new SqlParameter() { ParameterName = "@description", SourceColumn = "description" },
                new SqlParameter() { ParameterName = "@estimatedHours", SourceColumn = "estimatedHours" },
                new SqlParameter() { ParameterName = "@createdBy", SourceColumn = "createdBy" },
                new SqlParameter() { ParameterName = "@createdById", SourceColumn = "createdById" },
                new SqlParameter() { ParameterName = "@createdOn", SourceColumn = "createdOn" },
                new SqlParameter() { ParameterName = "@modifiedBy", SourceColumn = "modifiedBy" },
                new SqlParameter() { ParameterName = "@modifiedById", SourceColumn = "modifiedById" },
                new SqlParameter() { ParameterName = "@modifiedOn", SourceColumn = "modifiedOn" },
                new SqlParameter() { ParameterName = "@passFailValue", SourceColumn = "passFailValue" }
            };
        }

        private static SqlParameter[] PrimaryKeyColumnParams()
        {
            return new SqlParameter[]
            {
                new SqlParameter() { ParameterName = "@inspectionTaskId", SourceColumn = "inspectionTaskId" }
            };
        }
    }
}
