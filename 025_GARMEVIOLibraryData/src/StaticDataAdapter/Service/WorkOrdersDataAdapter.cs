/*
 * Builds a SqlDataAdapter that saves changed rows of a DataTable to dbo.WorkOrders, using insert,
 * update and delete commands that the adapter picks per row from its RowState. Rows are matched by
 * workOrderId together with organizationId, and the nineteen other columns are written in full on
 * both insert and update. Parameters are bound by name and filled from the DataRow through
 * SourceColumn. The caller must give the commands a connection before calling Update.
 */
using System.Data;
using System.Data.SqlClient;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Service
{
    public static class WorkOrdersDataAdapter
    {
        #region Methods

        /// <summary>
        /// Returns a fresh adapter on each call. One Update call on it handles every Added,
        /// Modified and Deleted row of the table in turn. By default it stops at the first row
        /// whose command fails or affects no row.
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

        #endregion Methods

        #region Private

        /// <summary>
        /// Writes 21 columns: the two key columns plus the 19 from DataColumnParams. workOrderId
        /// comes from the row rather than being generated by the statement. Completion fields such
        /// as completedById and completedOn are inserted as the row holds them, with DBNull.Value
        /// giving NULL.
        /// </summary>
        private static SqlCommand GenerateInsert()
        {
            var sqlCommand = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                INSERT INTO [dbo].[WorkOrders]
                    ([workOrderId]
                    ,[organizationId]
                    ,[number]
                    ,[serviceRequestId]
                    ,[instructions]
                    ,[assignedToId]
                    ,[scheduledDate]
                    ,[defaultServiceClassId]
                    ,[defaultCostCenterId]
                    ,[defaultCostCodeId]
                    ,[createdById]
                    ,[createdBy]
                    ,[createdOn]
                    ,[modifiedById]
                    ,[modifiedBy]
                    ,[modifiedOn]
                    ,[poNumber]
                    ,[completedById]
                    ,[completedOn]
                    ,[completedNote]
                    ,[meterLevel])
                VALUES
                    (@workOrderId
                    ,@organizationId
                    ,@number
                    ,@serviceRequestId
                    ,@instructions
                    ,@assignedToId
                    ,@scheduledDate
                    ,@defaultServiceClassId
                    ,@defaultCostCenterId
                    ,@defaultCostCodeId
                    ,@createdById
                    ,@createdBy
                    ,@createdOn
                    ,@modifiedById
                    ,@modifiedBy
                    ,@modifiedOn
                    ,@poNumber
                    ,@completedById
                    ,@completedOn
                    ,@completedNote
                    ,@meterLevel)
                "
            };

            // An @name used in the SQL without a parameter here makes SQL Server reject the
            // statement, so a new column needs both a SQL entry and a DataColumnParams entry.
            sqlCommand.Parameters.AddRange(PrimaryKeyColumnParams());
            sqlCommand.Parameters.AddRange(DataColumnParams());

            return sqlCommand;
        }

        /// <summary>
        /// Overwrites all 19 data columns of the row matched by workOrderId and organizationId,
        /// creation fields included, so the DataRow must still hold the original creation values.
        /// This statement never changes the key itself.
        /// </summary>
        private static SqlCommand GenerateUpdate()
        {
            var sqlCommand = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[WorkOrders]
                SET
                    [number] = @number
                    ,[serviceRequestId] = @serviceRequestId
                    ,[instructions] = @instructions
                    ,[assignedToId] = @assignedToId
                    ,[scheduledDate] = @scheduledDate
                    ,[defaultServiceClassId] = @defaultServiceClassId
                    ,[defaultCostCenterId] = @defaultCostCenterId
                    ,[defaultCostCodeId] = @defaultCostCodeId
                    ,[createdById] = @createdById
                    ,[createdBy] = @createdBy
                    ,[createdOn] = @createdOn
                    ,[modifiedById] = @modifiedById
                    ,[modifiedBy] = @modifiedBy
                    ,[modifiedOn] = @modifiedOn
                    ,[poNumber] = @poNumber
                    ,[completedById] = @completedById
                    ,[completedOn] = @completedOn
                    ,[completedNote] = @completedNote
                    ,[meterLevel] = @meterLevel
                WHERE
                    [workOrderId] = @workOrderId
                    AND [organizationId] = @organizationId
                "
            };

            // The key parameters use the default Current row version, so the lookup uses the key
            // the DataRow holds now.
            sqlCommand.Parameters.AddRange(PrimaryKeyColumnParams());
            sqlCommand.Parameters.AddRange(DataColumnParams());

            return sqlCommand;
        }

        /// <summary>
        /// Deletes at most one work order, the one matching both key columns. A Deleted DataRow
        /// that matches nothing makes the adapter raise DBConcurrencyException.
        /// </summary>
        private static SqlCommand GenerateDelete()
        {
            var sqlCommand = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                DELETE FROM [dbo].[WorkOrders]
                WHERE
                    [workOrderId] = @workOrderId
                    AND [organizationId] = @organizationId
                "
            };

            sqlCommand.Parameters.AddRange(PrimaryKeyColumnParams());

            return sqlCommand;
        }

        /// <summary>
        /// A new array on each call keeps each command's parameters separate, since a SqlParameter
        /// already in one collection cannot be added to another. Each SourceColumn must match a
        /// DataTable column name.
        /// </summary>
        private static SqlParameter[] DataColumnParams()
        {
            return new SqlParameter[]
            {
                new SqlParameter() { ParameterName="@number", SourceColumn="number" },
                new SqlParameter() { ParameterName="@serviceRequestId", SourceColumn="serviceRequestId" },
                new SqlParameter() { ParameterName="@instructions", SourceColumn="instructions" },
                new SqlParameter() { ParameterName="@assignedToId", SourceColumn="assignedToId" },
                new SqlParameter() { ParameterName="@scheduledDate", SourceColumn="scheduledDate" },
                new SqlParameter() { ParameterName="@defaultServiceClassId", SourceColumn="defaultServiceClassId" },
                new SqlParameter() { ParameterName="@defaultCostCenterId", SourceColumn="defaultCostCenterId" },
                new SqlParameter() { ParameterName="@defaultCostCodeId", SourceColumn="defaultCostCodeId" },
                new SqlParameter() { ParameterName="@createdById", SourceColumn="createdById" },
                new SqlParameter() { ParameterName="@createdBy", SourceColumn="createdBy" },
                new SqlParameter() { ParameterName="@createdOn", SourceColumn="createdOn" },
                new SqlParameter() { ParameterName="@modifiedById", SourceColumn="modifiedById" },
                new SqlParameter() { ParameterName="@modifiedBy", SourceColumn="modifiedBy" },
                new SqlParameter() { ParameterName="@modifiedOn", SourceColumn="modifiedOn" },
                new SqlParameter() { ParameterName="@poNumber", SourceColumn="poNumber" },
                new SqlParameter() { ParameterName="@completedById", SourceColumn="completedById" },
                new SqlParameter() { ParameterName="@completedOn", SourceColumn="completedOn" },
                new SqlParameter() { ParameterName="@completedNote", SourceColumn="completedNote" },
                new SqlParameter() { ParameterName="@meterLevel", SourceColumn="meterLevel" }
            };
        }

        /// <summary>
        /// The key pair used by all three statements; the delete command binds only these two.
        /// </summary>
        private static SqlParameter[] PrimaryKeyColumnParams()
        {
            return new SqlParameter[]
            {
                new SqlParameter() { ParameterName="@workOrderId", SourceColumn="workOrderId" },
                new SqlParameter() { ParameterName="@organizationId", SourceColumn="organizationId" }
            };
        }
        #endregion Private
    }
}
