/*
 * Builds a SqlDataAdapter for the ReceiptHeader table that can only add rows. Generate attaches
 * the insert command alone, so calling Update on a table that holds Modified or Deleted rows
 * throws, since the adapter has no command for those states. The insert takes its single key
 * column, ReceiptHeaderId, from PrimaryKeyColumnParams and fourteen more columns, including the
 * created and modified columns, from DataColumnParams. Parameters read the same-named DataRow
 * columns, and the caller must set a connection before Update.
 */
using System.Data;
using System.Data.SqlClient;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Purchasing
{
    public static class ReceiptHeaderDataAdapter
    {
        /// <summary>
        /// For each Added row the insert runs once, and Unchanged rows are skipped. A table that
        /// has only new rows and unchanged loaded rows therefore saves cleanly.
        /// </summary>
        public static SqlDataAdapter Generate()
        {
            return new SqlDataAdapter()
            {
                InsertCommand = GenerateInsert()
            };
        }

        /// <summary>
        /// The key here is ReceiptHeaderId alone, with no orgId column. The statement writes
        /// fifteen columns: one key and fourteen data values, each read from the row's current
        /// values.
        /// </summary>
        private static SqlCommand GenerateInsert()
        {
            var cmd = new SqlCommand()
            {
                CommandType = CommandType.Text,
                CommandText = @"
                INSERT INTO [dbo].[ReceiptHeader]
                    ([ReceiptHeaderId]
                    ,[ReceiptNumber]
                    ,[PurchaseOrderId]
                    ,[ReceivedOn]
                    ,[ReceivedAtLocationId]
                    ,[ReceivedAtNotes]
                    ,[ReceivedByEntityId]
                    ,[Notes]
                    ,[IsOpen]
                    ,[createdById]
                    ,[createdBy]
                    ,[createdOn]
                    ,[modifiedById]
                    ,[modifiedBy]
                    ,[modifiedOn])
                VALUES
                    (@ReceiptHeaderId
                    ,@ReceiptNumber
                    ,@PurchaseOrderId
                    ,@ReceivedOn
                    ,@ReceivedAtLocationId
                    ,@ReceivedAtNotes
                    ,@ReceivedByEntityId
                    ,@Notes
                    ,@IsOpen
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
                UPDATE [dbo].[ReceiptHeader]
                SET
                    [ReceiptNumber] = @ReceiptNumber
                    ,[PurchaseOrderId] = @PurchaseOrderId
                    ,[ReceivedOn] = @ReceivedOn
                    ,[ReceivedAtLocationId] = @ReceivedAtLocationId
                    ,[ReceivedAtNotes] = @ReceivedAtNotes
                    ,[ReceivedByEntityId] = @ReceivedByEntityId
                    ,[Notes] = @Notes
                    ,[IsOpen] = @IsOpen
                    ,[createdById] = @createdById
                    ,[createdBy] = @createdBy
                    ,[createdOn] = @createdOn
                    ,[modifiedById] = @modifiedById
                    ,[modifiedBy] = @modifiedBy
                    ,[modifiedOn] = @modifiedOn
                WHERE
                    [ReceiptHeaderId] = @ReceiptHeaderId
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
                DELETE FROM [dbo].[ReceiptHeader]
                WHERE
                    [ReceiptHeaderId] = @ReceiptHeaderId
                "
            };

            cmd.Parameters.AddRange(PrimaryKeyColumnParams());
            return cmd;
        }

        /// <summary>
        /// Each SourceColumn must name a column of the saved DataTable, after any table mappings.
        /// ReceivedAtNotes and Notes are distinct columns with distinct placeholders. Without a
        /// SqlDbType, each type, such as that of IsOpen, follows the .NET value in the row, and
        /// DBNull becomes SQL NULL.
        /// </summary>
        private static SqlParameter[] DataColumnParams()
        {
            return new SqlParameter[] {
                new SqlParameter(){ParameterName="@ReceiptNumber", SourceColumn="ReceiptNumber"},
                new SqlParameter(){ParameterName="@PurchaseOrderId", SourceColumn="PurchaseOrderId"},
                new SqlParameter(){ParameterName="@ReceivedOn", SourceColumn="ReceivedOn"},
                new SqlParameter(){ParameterName="@ReceivedAtLocationId", SourceColumn="ReceivedAtLocationId"},
                new SqlParameter(){ParameterName="@ReceivedAtNotes", SourceColumn="ReceivedAtNotes"},
                new SqlParameter(){ParameterName="@ReceivedByEntityId", SourceColumn="ReceivedByEntityId"},
                new SqlParameter(){ParameterName="@Notes", SourceColumn="Notes"},
                new SqlParameter(){ParameterName="@IsOpen", SourceColumn="IsOpen"},
                new SqlParameter(){ParameterName="@createdById", SourceColumn="createdById"},
                new SqlParameter(){ParameterName="@createdBy", SourceColumn="createdBy"},
                new SqlParameter(){ParameterName="@createdOn", SourceColumn="createdOn"},
                new SqlParameter(){ParameterName="@modifiedById", SourceColumn="modifiedById"},
                new SqlParameter(){ParameterName="@modifiedBy", SourceColumn="modifiedBy"},
                new SqlParameter(){ParameterName="@modifiedOn", SourceColumn="modifiedOn"},
            };
        }

        /// <summary>
        /// Returns a new one-element array on every call, because a SqlParameter can be held by
        /// only one command's collection.
        /// </summary>
        private static SqlParameter[] PrimaryKeyColumnParams()
        {
            return new SqlParameter[] {
                new SqlParameter(){ParameterName="@ReceiptHeaderId", SourceColumn="ReceiptHeaderId"},
            };
        }
    }
}
