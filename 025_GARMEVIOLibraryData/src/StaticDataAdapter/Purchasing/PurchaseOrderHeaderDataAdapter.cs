/*
 * Builds a SqlDataAdapter that writes changed rows of a DataTable back to dbo.PurchaseOrderHeader,
 * with an insert command for added rows and an update command for modified rows. Each command is
 * plain parameterized SQL whose values are pulled from the row being saved through each
 * parameter's SourceColumn. The parameters are split into the two key columns and the thirty other
 * columns, and both commands get their own fresh copies of each set. The caller gets a new adapter
 * on every Generate call and must attach a connection, and any transaction, to the commands before
 * calling Update.
 */
using System.Data;
using System.Data.SqlClient;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Purchasing
{
    /// <summary>
    /// Static and stateless: nothing is cached between calls, so every adapter it returns owns its
    /// own commands and parameters.
    /// </summary>
    public static class PurchaseOrderHeaderDataAdapter
    {
        #region Methods

        /// <summary>
        /// During Update the returned adapter sends each Added row through the insert command and
        /// each Modified row through the update command, and skips Unchanged rows, so a table with
        /// no pending changes runs no SQL. The adapter accepts the changes of each row it writes,
        /// so a second Update call does not write the same row again.
        /// </summary>
        public static SqlDataAdapter Generate()
        {
            return new SqlDataAdapter
            {
                InsertCommand = GenerateInsert(),
                UpdateCommand = GenerateUpdate()
            };
        }

        #endregion Methods

        #region Private

        /// <summary>
        /// Inserts one row per Added DataRow and takes both key values from the row itself rather
        /// than from the database, so PurchaseOrderId and organizationId have to be filled in
        /// before Update runs. The statement returns nothing, so no generated value flows back into
        /// the row.
        /// </summary>
        private static SqlCommand GenerateInsert()
        {
            var sqlCommand = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                INSERT INTO [dbo].[PurchaseOrderHeader]
                    ([PurchaseOrderId]
                    ,[organizationId]
                    ,[PONumber]
                    ,[VendorId]
                    ,[VendorNotes]
                    ,[DestinationEntityId]
                    ,[DestinationEntityNotes]
                    ,[CostCenterId]
                    ,[CostCodeId]
                    ,[ValvotoBilled]
                    ,[OrderedById]
                    ,[Requisition]
                    ,[ShippingMethodId]
                    ,[OrderDate]
                    ,[ExpectedDeliveryDate]
                    ,[DocumentNumber]
                    ,[Notes]
                    ,[StatusId]
                    ,[PrimaryReceivingEntityId]
                    ,[shippingCharges]
                    ,[taxCharges]
                    ,[shippingCostCodeId]
                    ,[taxCostCodeId]
                    ,[createdById]
                    ,[createdBy]
                    ,[createdOn]
                    ,[modifiedById]
                    ,[modifiedBy]
                    ,[modifiedOn]
                    ,[deleted]
                    ,[sourceId]
                    ,[stockpointId])
                VALUES
                    (@PurchaseOrderId
                    ,@organizationId
                    ,@PONumber
                    ,@VendorId
                    ,@VendorNotes
                    ,@DestinationEntityId
                    ,@DestinationEntityNotes
                    ,@CostCenterId
                    ,@CostCodeId
                    ,@ValvotoBilled
                    ,@OrderedById
                    ,@Requisition
                    ,@ShippingMethodId
                    ,@OrderDate
                    ,@ExpectedDeliveryDate
                    ,@DocumentNumber
                    ,@Notes
                    ,@StatusId
                    ,@PrimaryReceivingEntityId
                    ,@shippingCharges
                    ,@taxCharges
                    ,@shippingCostCodeId
                    ,@taxCostCodeId
                    ,@createdById
                    ,@createdBy
                    ,@createdOn
                    ,@modifiedById
                    ,@modifiedBy
                    ,@modifiedOn
                    ,@deleted
                    ,@sourceId
                    ,@stockpointId)
                "
            };

            // The command ends up with 32 parameters, 2 key plus 30 data, matching the 32 columns
            // above one for one. A column added to the SQL needs a matching parameter in
            // DataColumnParams, or SQL Server rejects the undeclared variable. Parameters are
            // bound by name, so the order of the two AddRange calls does not matter.
            sqlCommand.Parameters.AddRange(PrimaryKeyColumnParams());
            sqlCommand.Parameters.AddRange(DataColumnParams());

            return sqlCommand;
        }

        /// <summary>
        /// Overwrites all 30 non-key columns of the row matched by PurchaseOrderId and
        /// organizationId. The created fields are in the SET list too, so the DataRow must still
        /// hold the row's original creation values or they are replaced. If the WHERE clause
        /// matches no row, the adapter raises DBConcurrencyException for that DataRow.
        /// </summary>
        private static SqlCommand GenerateUpdate()
        {
            var sqlCommand = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[PurchaseOrderHeader]
                SET
                    [PONumber] = @PONumber
                    ,[VendorId] = @VendorId
                    ,[VendorNotes] = @VendorNotes
                    ,[DestinationEntityId] = @DestinationEntityId
                    ,[DestinationEntityNotes] = @DestinationEntityNotes
                    ,[CostCenterId] = @CostCenterId
                    ,[CostCodeId] = @CostCodeId
                    ,[ValvotoBilled] = @ValvotoBilled
                    ,[OrderedById] = @OrderedById
                    ,[Requisition] = @Requisition
                    ,[ShippingMethodId] = @ShippingMethodId
                    ,[OrderDate] = @OrderDate
                    ,[ExpectedDeliveryDate] = @ExpectedDeliveryDate
                    ,[DocumentNumber] = @DocumentNumber
                    ,[Notes] = @Notes
                    ,[StatusId] = @StatusId
                    ,[PrimaryReceivingEntityId] = @PrimaryReceivingEntityId
                    ,[shippingCharges] = @shippingCharges
                    ,[taxCharges] = @taxCharges
                    ,[shippingCostCodeId] = @shippingCostCodeId
                    ,[taxCostCodeId] = @taxCostCodeId
                    ,[createdById] = @createdById
                    ,[createdBy] = @createdBy
                    ,[createdOn] = @createdOn
                    ,[modifiedById] = @modifiedById
                    ,[modifiedBy] = @modifiedBy
                    ,[modifiedOn] = @modifiedOn
                    ,[deleted] = @deleted
                    ,[sourceId] = @sourceId
                    ,[stockpointId] = @stockpointId
                WHERE
                    [PurchaseOrderId] = @PurchaseOrderId
                    AND [organizationId] = @organizationId
                "
            };

            // The key parameters keep the default Current row version, so the WHERE clause looks
            // the row up by the key values the DataRow holds now; a key edited in the DataTable
            // would be searched for under its new value.
            sqlCommand.Parameters.AddRange(PrimaryKeyColumnParams());
            sqlCommand.Parameters.AddRange(DataColumnParams());

            return sqlCommand;
        }

        private static SqlCommand GenerateDelete()
        {
            var sqlCommand = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                DELETE FROM [dbo].[PurchaseOrderHeader]
                WHERE
                    [PurchaseOrderId] = @PurchaseOrderId
                    AND [organizationId] = @organizationId
                "
            };

            sqlCommand.Parameters.AddRange(PrimaryKeyColumnParams());

            return sqlCommand;
        }

        /// <summary>
        /// Builds a new array on every call because a SqlParameter can belong to only one parameter
        /// collection at a time, and sharing one array between the insert and update commands would
        /// throw when the second command adds it. Each SourceColumn must match a column name of the
        /// DataTable being saved. No type or size is set, so SqlClient infers the SQL type from
        /// each value when the command runs, and DBNull.Value is sent as NULL.
        /// </summary>
        private static SqlParameter[] DataColumnParams()
        {
            return new SqlParameter[]
            {
                new SqlParameter() { ParameterName="@PONumber", SourceColumn="PONumber" },
                new SqlParameter() { ParameterName="@VendorId", SourceColumn="VendorId" },
                new SqlParameter() { ParameterName="@VendorNotes", SourceColumn="VendorNotes" },
                new SqlParameter() { ParameterName="@DestinationEntityId", SourceColumn="DestinationEntityId" },
                new SqlParameter() { ParameterName="@DestinationEntityNotes", SourceColumn="DestinationEntityNotes" },
                new SqlParameter() { ParameterName="@CostCenterId", SourceColumn="CostCenterId" },
                new SqlParameter() { ParameterName="@CostCodeId", SourceColumn="CostCodeId" },
                new SqlParameter() { ParameterName="@ValvotoBilled", SourceColumn="ValvotoBilled" },
                new SqlParameter() { ParameterName="@OrderedById", SourceColumn="OrderedById" },
                new SqlParameter() { ParameterName="@Requisition", SourceColumn="Requisition" },
                new SqlParameter() { ParameterName="@ShippingMethodId", SourceColumn="ShippingMethodId" },
                new SqlParameter() { ParameterName="@OrderDate", SourceColumn="OrderDate" },
                new SqlParameter() { ParameterName="@ExpectedDeliveryDate", SourceColumn="ExpectedDeliveryDate" },
                new SqlParameter() { ParameterName="@DocumentNumber", SourceColumn="DocumentNumber" },
                new SqlParameter() { ParameterName="@Notes", SourceColumn="Notes" },
                new SqlParameter() { ParameterName="@StatusId", SourceColumn="StatusId" },
                new SqlParameter() { ParameterName="@PrimaryReceivingEntityId", SourceColumn="PrimaryReceivingEntityId" },
                new SqlParameter() { ParameterName="@shippingCharges", SourceColumn="shippingCharges" },
                new SqlParameter() { ParameterName="@taxCharges", SourceColumn="taxCharges" },
                new SqlParameter() { ParameterName="@shippingCostCodeId", SourceColumn="shippingCostCodeId" },
                new SqlParameter() { ParameterName="@taxCostCodeId", SourceColumn="taxCostCodeId" },
                new SqlParameter() { ParameterName="@createdById", SourceColumn="createdById" },
                new SqlParameter() { ParameterName="@createdBy", SourceColumn="createdBy" },
                new SqlParameter() { ParameterName="@createdOn", SourceColumn="createdOn" },
                new SqlParameter() { ParameterName="@modifiedById", SourceColumn="modifiedById" },
                new SqlParameter() { ParameterName="@modifiedBy", SourceColumn="modifiedBy" },
                new SqlParameter() { ParameterName="@modifiedOn", SourceColumn="modifiedOn" },
                new SqlParameter() { ParameterName="@deleted", SourceColumn="deleted" },
                new SqlParameter() { ParameterName="@sourceId", SourceColumn="sourceId" },
                new SqlParameter() { ParameterName="@stockpointId", SourceColumn="stockpointId" }
            };
        }

        /// <summary>
        /// These are the two columns the update WHERE clause matches on and the first two values of
        /// the insert, so changing the key means changing this array and both statements together.
        /// </summary>
        private static SqlParameter[] PrimaryKeyColumnParams()
        {
            return new SqlParameter[]
            {
                new SqlParameter() { ParameterName="@PurchaseOrderId", SourceColumn="PurchaseOrderId" },
                new SqlParameter() { ParameterName="@organizationId", SourceColumn="organizationId" }
            };
        }
        #endregion Private
    }
}
