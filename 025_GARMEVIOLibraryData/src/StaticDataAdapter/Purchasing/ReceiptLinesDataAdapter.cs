/*
 * Builds a SqlDataAdapter that inserts DataTable rows into the ReceiptLines table. Only the insert
 * command is attached, so Update handles Added rows and throws on Modified or Deleted ones. The
 * insert takes ReceiptLineId as its key from PrimaryKeyColumnParams and ten columns from
 * DataColumnParams, including ReceiptHeaderId, the same column name that keys ReceiptHeader. Each
 * parameter reads the same-named DataRow column, and the caller must give the command a connection
 * before Update runs.
 */
using System.Data;
using System.Data.SqlClient;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Purchasing
{
    public static class ReceiptLinesDataAdapter
    {
        public static SqlDataAdapter Generate()
        {
            return new SqlDataAdapter()
            {
                InsertCommand = GenerateInsert()
            };
        }

        /// <summary>
        /// A table with three Added rows runs this statement three times, binding the eleven
        /// parameters to each row's values in turn. QuantityReceived and ActualPrice get their SQL
        /// types from the row's .NET values, because no SqlDbType is set.
        /// </summary>
        private static SqlCommand GenerateInsert()
        {
            var cmd = new SqlCommand()
            {
                CommandType = CommandType.Text,
                CommandText = @"
                INSERT INTO [dbo].[ReceiptLines]
                    ([ReceiptLineId]
                    ,[ReceiptHeaderId]
                    ,[PurchaseOrderLineId]
                    ,[QuantityReceived]
                    ,[ActualPrice]
                    ,[createdById]
                    ,[createdBy]
                    ,[createdOn]
                    ,[modifiedById]
                    ,[modifiedBy]
                    ,[modifiedOn])
                VALUES
                    (@ReceiptLineId
                    ,@ReceiptHeaderId
                    ,@PurchaseOrderLineId
                    ,@QuantityReceived
                    ,@ActualPrice
                    ,@createdById
                    ,@createdBy
                    ,@createdOn
                    ,@modifiedById
                    ,@modifiedBy
                    ,@modifiedOn)
                "
            };

            cmd.Parameters.AddRange(PrimaryKeyColumnParams());
            cmd.Parameters.AddRange(DataColumnParams());
            return cmd;
        }

        private static SqlCommand GenerateUpdate()
        {
            var cmd = new SqlCommand()
            {
                CommandType = CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[ReceiptLines]
                SET
                    [ReceiptHeaderId] = @ReceiptHeaderId
                    ,[PurchaseOrderLineId] = @PurchaseOrderLineId
                    ,[QuantityReceived] = @QuantityReceived
                    ,[ActualPrice] = @ActualPrice
                    ,[createdById] = @createdById
                    ,[createdBy] = @createdBy
                    ,[createdOn] = @createdOn
                    ,[modifiedById] = @modifiedById
                    ,[modifiedBy] = @modifiedBy
                    ,[modifiedOn] = @modifiedOn
                WHERE
                    [ReceiptLineId] = @ReceiptLineId
                "
            };

            cmd.Parameters.AddRange(PrimaryKeyColumnParams());
            cmd.Parameters.AddRange(DataColumnParams());
            return cmd;
        }

        private static SqlCommand GenerateDelete()
        {
            var cmd = new SqlCommand()
            {
                CommandType = CommandType.Text,
                CommandText = @"
                DELETE FROM [dbo].[ReceiptLines]
                WHERE
                    [ReceiptLineId] = @ReceiptLineId
                "
            };

            cmd.Parameters.AddRange(PrimaryKeyColumnParams());
            return cmd;
        }

        /// <summary>
        /// These ten names must match both the SQL placeholders and the DataTable's columns, unless
        /// table mappings rename them; a DBNull value in any of them is sent as SQL NULL.
        /// </summary>
        private static SqlParameter[] DataColumnParams()
        {
            return new SqlParameter[] {
                new SqlParameter(){ParameterName="@ReceiptHeaderId", SourceColumn="ReceiptHeaderId"},
                new SqlParameter(){ParameterName="@PurchaseOrderLineId", SourceColumn="PurchaseOrderLineId"},
                new SqlParameter(){ParameterName="@QuantityReceived", SourceColumn="QuantityReceived"},
                new SqlParameter(){ParameterName="@ActualPrice", SourceColumn="ActualPrice"},
                new SqlParameter(){ParameterName="@createdById", SourceColumn="createdById"},
                new SqlParameter(){ParameterName="@createdBy", SourceColumn="createdBy"},
                new SqlParameter(){ParameterName="@createdOn", SourceColumn="createdOn"},
                new SqlParameter(){ParameterName="@modifiedById", SourceColumn="modifiedById"},
                new SqlParameter(){ParameterName="@modifiedBy", SourceColumn="modifiedBy"},
                new SqlParameter(){ParameterName="@modifiedOn", SourceColumn="modifiedOn"},
            };
        }

        /// <summary>
        /// Creates a new one-element array on every call, so each command that adds it owns its own
        /// parameter instance.
        /// </summary>
        private static SqlParameter[] PrimaryKeyColumnParams()
        {
            return new SqlParameter[] {
                new SqlParameter(){ParameterName="@ReceiptLineId", SourceColumn="ReceiptLineId"},
            };
        }
    }
}
