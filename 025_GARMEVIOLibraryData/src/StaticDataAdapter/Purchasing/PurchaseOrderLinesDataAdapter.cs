/*
 * Builds a SqlDataAdapter that saves changed rows of a DataTable to dbo.PurchaseOrderLines,
 * sending Added rows to an INSERT, Modified rows to an UPDATE and Deleted rows to a DELETE. A line
 * is found by LineId together with organizationId. PurchaseOrderId is an ordinary data column, so
 * an update can change it. Every command takes its values from the row through SourceColumn names
 * and needs a connection from the caller before Update is called.
 */
using System.Data;
using System.Data.SqlClient;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Purchasing
{
    public static class PurchaseOrderLinesDataAdapter
    {
        #region Methods

        /// <summary>
        /// Every call creates an independent adapter with new commands, so adapters from separate
        /// calls can be given different connections or transactions without affecting one another.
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
        /// Writes 22 columns: LineId and organizationId from PrimaryKeyColumnParams plus the 20
        /// from DataColumnParams. LineId comes from the row rather than being generated by this
        /// statement, and nothing is read back into the DataRow.
        /// </summary>
        private static SqlCommand GenerateInsert()
        {
            var sqlCommand = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                INSERT INTO [dbo].[PurchaseOrderLines]
                    ([LineId]
                    ,[PurchaseOrderId]
                    ,[organizationId]
                    ,[MasterId]
                    ,[ItemNumber]
                    ,[description]
                    ,[SKU]
                    ,[QuantityOrdered]
                    ,[QuantityReceived]
                    ,[QuantityCancelled]
                    ,[costCenterId]
                    ,[costCodeId]
                    ,[Bill]
                    ,[uomDescription]
                    ,[cost]
                    ,[itemType]
                    ,[createdById]
                    ,[createdBy]
                    ,[createdOn]
                    ,[modifiedById]
                    ,[modifiedBy]
                    ,[modifiedOn])
                VALUES
                    (@LineId
                    ,@PurchaseOrderId
                    ,@organizationId
                    ,@MasterId
                    ,@ItemNumber
                    ,@description
                    ,@SKU
                    ,@QuantityOrdered
                    ,@QuantityReceived
                    ,@QuantityCancelled
                    ,@costCenterId
                    ,@costCodeId
                    ,@Bill
                    ,@uomDescription
                    ,@cost
                    ,@itemType
                    ,@createdById
                    ,@createdBy
                    ,@createdOn
                    ,@modifiedById
                    ,@modifiedBy
                    ,@modifiedOn)
                "
            };

            sqlCommand.Parameters.AddRange(PrimaryKeyColumnParams());
            sqlCommand.Parameters.AddRange(DataColumnParams());

            return sqlCommand;
        }

        /// <summary>
        /// Rewrites all 20 data columns, including PurchaseOrderId, so saving a modified line can
        /// attach it to a different order; the key pair is used only to find the row. The creation
        /// fields are written as well, so the DataRow must keep their original values.
        /// </summary>
        private static SqlCommand GenerateUpdate()
        {
            var sqlCommand = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[PurchaseOrderLines]
                SET
                    [PurchaseOrderId] = @PurchaseOrderId
                    ,[MasterId] = @MasterId
                    ,[ItemNumber] = @ItemNumber
                    ,[description] = @description
                    ,[SKU] = @SKU
                    ,[QuantityOrdered] = @QuantityOrdered
                    ,[QuantityReceived] = @QuantityReceived
                    ,[QuantityCancelled] = @QuantityCancelled
                    ,[costCenterId] = @costCenterId
                    ,[costCodeId] = @costCodeId
                    ,[Bill] = @Bill
                    ,[uomDescription] = @uomDescription
                    ,[cost] = @cost
                    ,[itemType] = @itemType
                    ,[createdById] = @createdById
                    ,[createdBy] = @createdBy
                    ,[createdOn] = @createdOn
                    ,[modifiedById] = @modifiedById
                    ,[modifiedBy] = @modifiedBy
                    ,[modifiedOn] = @modifiedOn
                WHERE
                    [LineId] = @LineId
                    AND [organizationId] = @organizationId
                "
            };

            sqlCommand.Parameters.AddRange(PrimaryKeyColumnParams());
            sqlCommand.Parameters.AddRange(DataColumnParams());

            return sqlCommand;
        }

        /// <summary>
        /// Removes the single line matched by LineId and organizationId; when no row matches, the
        /// adapter raises DBConcurrencyException for that DataRow.
        /// </summary>
        private static SqlCommand GenerateDelete()
        {
            var sqlCommand = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                DELETE FROM [dbo].[PurchaseOrderLines]
                WHERE
                    [LineId] = @LineId
                    AND [organizationId] = @organizationId
                "
            };

            sqlCommand.Parameters.AddRange(PrimaryKeyColumnParams());

            return sqlCommand;
        }

        /// <summary>
        /// Holds the twenty non-key parameters used by the insert and update statements. A fresh
        /// array is built for each command because one SqlParameter cannot sit in two parameter
        /// collections. No types are declared, so each value's type is inferred when the command
        /// runs, and DBNull.Value becomes NULL.
        /// </summary>
        private static SqlParameter[] DataColumnParams()
        {
            return new SqlParameter[]
            {
                new SqlParameter() { ParameterName="@PurchaseOrderId", SourceColumn="PurchaseOrderId" },
                new SqlParameter() { ParameterName="@MasterId", SourceColumn="MasterId" },
                new SqlParameter() { ParameterName="@ItemNumber", SourceColumn="ItemNumber" },
                new SqlParameter() { ParameterName="@description", SourceColumn="description" },
                new SqlParameter() { ParameterName="@SKU", SourceColumn="SKU" },
                new SqlParameter() { ParameterName="@QuantityOrdered", SourceColumn="QuantityOrdered" },
                new SqlParameter() { ParameterName="@QuantityReceived", SourceColumn="QuantityReceived" },
                new SqlParameter() { ParameterName="@QuantityCancelled", SourceColumn="QuantityCancelled" },
                new SqlParameter() { ParameterName="@costCenterId", SourceColumn="costCenterId" },
                new SqlParameter() { ParameterName="@costCodeId", SourceColumn="costCodeId" },
                new SqlParameter() { ParameterName="@Bill", SourceColumn="Bill" },
                new SqlParameter() { ParameterName="@uomDescription", SourceColumn="uomDescription" },
                new SqlParameter() { ParameterName="@cost", SourceColumn="cost" },
                new SqlParameter() { ParameterName="@itemType", SourceColumn="itemType" },
                new SqlParameter() { ParameterName="@createdById", SourceColumn="createdById" },
                new SqlParameter() { ParameterName="@createdBy", SourceColumn="createdBy" },
                new SqlParameter() { ParameterName="@createdOn", SourceColumn="createdOn" },
                new SqlParameter() { ParameterName="@modifiedById", SourceColumn="modifiedById" },
                new SqlParameter() { ParameterName="@modifiedBy", SourceColumn="modifiedBy" },
                new SqlParameter() { ParameterName="@modifiedOn", SourceColumn="modifiedOn" }
            };
        }

        /// <summary>
        /// LineId and organizationId form the pair used in the update and delete WHERE clauses. The
        /// delete command adds only these two, since it needs nothing else from the row.
        /// </summary>
        private static SqlParameter[] PrimaryKeyColumnParams()
        {
            return new SqlParameter[]
            {
                new SqlParameter() { ParameterName="@LineId", SourceColumn="LineId" },
                new SqlParameter() { ParameterName="@organizationId", SourceColumn="organizationId" }
            };
        }
        #endregion Private
    }
}
