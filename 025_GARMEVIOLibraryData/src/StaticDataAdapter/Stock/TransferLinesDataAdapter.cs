/*
 * Builds a SqlDataAdapter that saves rows of a stock-transfer line DataTable into the
 * TransferLines table. Each line is identified by recordId together with organizationId, and it
 * refers to its header through transferId. Generate attaches an insert command and an update
 * command. Both are filled from two helpers that supply the 2 key parameters and the 21 data
 * parameters, each bound to a DataTable column by SourceColumn. The adapter's Update then runs one
 * command per added or modified row, filling the placeholders from that row.
 */
namespace GARMEVIO.Library.Data.StaticDataAdapter.Stock
{
    using System.Data;
    using System.Data.SqlClient;

    public static class TransferLinesDataAdapter
    {
        /// <summary>
        /// Only insert and update commands are attached, so the adapter handles added and modified
        /// rows. Each call returns new objects, and the caller must set each command's connection
        /// before use.
        /// </summary>
        public static SqlDataAdapter Generate()
        {
            return new SqlDataAdapter
            {
                InsertCommand = GenerateInsert(),
                UpdateCommand = GenerateUpdate()
            };
        }

        private static SqlCommand GenerateInsert()
        {
            // The 2 key parameters plus the 21 data parameters give the 23 values for the 23
            // listed columns. Binding is by placeholder name, so the order in which the parameters
            // are added does not need to follow the SQL order.
            var cmd = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                INSERT INTO [dbo].[TransferLines]
                    ([recordId]
                    ,[organizationId]
                    ,[transferId]
                    ,[itemId]
                    ,[itemNumber]
                    ,[type]
                    ,[description]
                    ,[quantity]
                    ,[charge]
                    ,[twEntityCreditId]
                    ,[twEntityCredit]
                    ,[amount]
                    ,[statusId]
                    ,[meter]
                    ,[returnDate]
                    ,[kitId]
                    ,[personalIssue]
                    ,[lostAndFound]
                    ,[ownerId]
                    ,[returnToId]
                    ,[costCenterId]
                    ,[costCodeId]
                    ,[costCenterIdFrom])
                VALUES
                    (@recordId
                    ,@organizationId
                    ,@transferId
                    ,@itemId
                    ,@itemNumber
                    ,@type
                    ,@description
                    ,@quantity
                    ,@charge
                    ,@twEntityCreditId
                    ,@twEntityCredit
                    ,@amount
                    ,@statusId
                    ,@meter
                    ,@returnDate
                    ,@kitId
                    ,@personalIssue
                    ,@lostAndFound
                    ,@ownerId
                    ,@returnToId
                    ,@costCenterId
                    ,@costCodeId
                    ,@costCenterIdFrom)
                "
            };
            cmd.Parameters.AddRange(PrimaryKeyColumnParams());
            cmd.Parameters.AddRange(DataColumnParams());
            return cmd;
        }

        private static SqlCommand GenerateUpdate()
        {
            // transferId is a data column and is updated like any other, so saving a row can move
            // a line to a different transfer. recordId and organizationId identify the row and are
            // never changed by this statement.
            var cmd = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[TransferLines]
                SET
                    [transferId] = @transferId
                    ,[itemId] = @itemId
                    ,[itemNumber] = @itemNumber
                    ,[type] = @type
                    ,[description] = @description
                    ,[quantity] = @quantity
                    ,[charge] = @charge
                    ,[twEntityCreditId] = @twEntityCreditId
                    ,[twEntityCredit] = @twEntityCredit
                    ,[amount] = @amount
                    ,[statusId] = @statusId
                    ,[meter] = @meter
                    ,[returnDate] = @returnDate
                    ,[kitId] = @kitId
                    ,[personalIssue] = @personalIssue
                    ,[lostAndFound] = @lostAndFound
                    ,[ownerId] = @ownerId
                    ,[returnToId] = @returnToId
                    ,[costCenterId] = @costCenterId
                    ,[costCodeId] = @costCodeId
                    ,[costCenterIdFrom] = @costCenterIdFrom
                WHERE
                    [recordId] = @recordId
                    AND [organizationId] = @organizationId
                "
            };
            // With the composite key, the update touches only the line that has both the given
            // recordId and the given organizationId. If no such line exists, zero rows are
            // affected and the adapter raises a DBConcurrencyException.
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
                DELETE FROM [dbo].[TransferLines]
                WHERE
                    [recordId] = @recordId
                    AND [organizationId] = @organizationId
                "
            };
            cmd.Parameters.AddRange(PrimaryKeyColumnParams());
            return cmd;
        }

        /// <summary>
        /// Every non-key column is listed, so an update rewrites the whole line from the row,
        /// including quantity, amount and the cost fields. No type or size is set; each is inferred
        /// from the row value, and DBNull is written as NULL.
        /// </summary>
        private static SqlParameter[] DataColumnParams()
        {
            return new[]
            {
                new SqlParameter{ ParameterName = "@transferId", SourceColumn = "transferId" },
                new SqlParameter{ ParameterName = "@itemId", SourceColumn = "itemId" },
                new SqlParameter{ ParameterName = "@itemNumber", SourceColumn = "itemNumber" },
                new SqlParameter{ ParameterName = "@type", SourceColumn = "type" },
                new SqlParameter{ ParameterName = "@description", SourceColumn = "description" },
                new SqlParameter{ ParameterName = "@quantity", SourceColumn = "quantity" },
                new SqlParameter{ ParameterName = "@charge", SourceColumn = "charge" },
                new SqlParameter{ ParameterName = "@twEntityCreditId", SourceColumn = "twEntityCreditId" },
                new SqlParameter{ ParameterName = "@twEntityCredit", SourceColumn = "twEntityCredit" },
                new SqlParameter{ ParameterName = "@amount", SourceColumn = "amount" },
                new SqlParameter{ ParameterName = "@statusId", SourceColumn = "statusId" },
                new SqlParameter{ ParameterName = "@meter", SourceColumn = "meter" },
                new SqlParameter{ ParameterName = "@returnDate", SourceColumn = "returnDate" },
                new SqlParameter{ ParameterName = "@kitId", SourceColumn = "kitId" },
                new SqlParameter{ ParameterName = "@personalIssue", SourceColumn = "personalIssue" },
                new SqlParameter{ ParameterName = "@lostAndFound", SourceColumn = "lostAndFound" },
                new SqlParameter{ ParameterName = "@ownerId", SourceColumn = "ownerId" },
                new SqlParameter{ ParameterName = "@returnToId", SourceColumn = "returnToId" },
                new SqlParameter{ ParameterName = "@costCenterId", SourceColumn = "costCenterId" },
                new SqlParameter{ ParameterName = "@costCodeId", SourceColumn = "costCodeId" },
                new SqlParameter{ ParameterName = "@costCenterIdFrom", SourceColumn = "costCenterIdFrom" },
            };
        }

        /// <summary>
        /// Returns recordId and organizationId as new parameter instances on each call, because a
        /// SqlParameter cannot be added to two commands at once.
        /// </summary>
        private static SqlParameter[] PrimaryKeyColumnParams()
        {
            return new[]
            {
                new SqlParameter{ ParameterName = "@recordId", SourceColumn = "recordId" },
                new SqlParameter{ ParameterName = "@organizationId", SourceColumn = "organizationId" },
            };
        }
    }
}
