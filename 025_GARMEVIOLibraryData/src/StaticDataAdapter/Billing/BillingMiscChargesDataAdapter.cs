/*
 * Builds a SqlDataAdapter that writes the rows of a DataTable back to the BillingMiscCharges table
 * through insert, update and delete commands. Every parameter is tied to a row column by
 * SourceColumn. When the adapter's Update runs, it copies each added, modified or deleted row's
 * values into the matching command and executes it. Rows are identified by the pair miscRecordId
 * and orgId, which both the update and the delete match in their WHERE clause. Each call creates
 * new commands and parameters and sets no connection, so the caller must attach one to the
 * commands before updating.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Billing {
    public static class BillingMiscChargesDataAdapter {
        public static SqlDataAdapter Generate() {
            // Only the write commands are assigned and there is no SelectCommand, so this adapter
            // saves changes but cannot Fill a table on its own.
            return new SqlDataAdapter() {
                InsertCommand = GenerateInsert(),
                UpdateCommand = GenerateUpdate(),
                DeleteCommand = GenerateDelete()
            };
        }

        private static SqlCommand GenerateInsert() {
            // The insert lists 21 columns: the two key columns plus the 19 from DataColumnParams.
            // Together the two parameter arrays must supply every placeholder in the VALUES list.
            var command = new SqlCommand() {
                CommandType = CommandType.Text,
                CommandText = @"
                INSERT INTO [dbo].[BillingMiscCharges]
                    ([miscRecordId]
                    ,[entryType]
                    ,[orgId]
                    ,[costCenterId]
                    ,[costCode]
                    ,[charge]
                    ,[transactionId]
                    ,[itemId]
                    ,[glCharge]
                    ,[glCredit]
                    ,[description]
                    ,[transactionType]
                    ,[createdBy]
                    ,[createdOn]
                    ,[modifiedBy]
                    ,[modifiedOn]
                    ,[posted]
                    ,[postingHeaderId]
                    ,[rateSheetEntryType]
                    ,[itemGroupId]
                    ,[applyToMaxCharge])
                VALUES
                    (@miscRecordId
                    ,@entryType
                    ,@orgId
                    ,@costCenterId
                    ,@costCode
                    ,@charge
                    ,@transactionId
                    ,@itemId
                    ,@glCharge
                    ,@glCredit
                    ,@description
                    ,@transactionType
                    ,@createdBy
                    ,@createdOn
                    ,@modifiedBy
                    ,@modifiedOn
                    ,@posted
                    ,@postingHeaderId
                    ,@rateSheetEntryType
                    ,@itemGroupId
                    ,@applyToMaxCharge)
                "
            };
            // SqlClient binds parameters by name, so their order here does not have to follow the
            // column order in the SQL, where orgId is third.
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            command.Parameters.AddRange(DataColumnParams());
            return command;
        }

        private static SqlCommand GenerateUpdate() {
            // The SET list holds the 19 non-key columns, and the key columns are only matched in
            // WHERE, never rewritten. SourceVersion stays at its default, Current, so the WHERE
            // clause uses the row's current key values. If miscRecordId or orgId is edited in the
            // row, the update searches for the new key rather than the stored one.
            var command = new SqlCommand() {
                CommandType = CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[BillingMiscCharges]
                SET
                    [entryType] = @entryType
                    ,[costCenterId] = @costCenterId
                    ,[costCode] = @costCode
                    ,[charge] = @charge
                    ,[transactionId] = @transactionId
                    ,[itemId] = @itemId
                    ,[glCharge] = @glCharge
                    ,[glCredit] = @glCredit
                    ,[description] = @description
                    ,[transactionType] = @transactionType
                    ,[createdBy] = @createdBy
                    ,[createdOn] = @createdOn
                    ,[modifiedBy] = @modifiedBy
                    ,[modifiedOn] = @modifiedOn
                    ,[posted] = @posted
                    ,[postingHeaderId] = @postingHeaderId
                    ,[rateSheetEntryType] = @rateSheetEntryType
                    ,[itemGroupId] = @itemGroupId
                    ,[applyToMaxCharge] = @applyToMaxCharge
                WHERE
                    [miscRecordId] = @miscRecordId
                    AND [orgId] = @orgId
                "
            };
            // Both arrays are needed: WHERE reads the two key parameters and SET reads the 19 data
            // parameters, 2 + 19 = 21 placeholders in all.
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            command.Parameters.AddRange(DataColumnParams());
            return command;
        }

        private static SqlCommand GenerateDelete() {
            // Deletes by key alone, so none of the data columns take part.
            var command = new SqlCommand() {
                CommandType = CommandType.Text,
                CommandText = @"
                DELETE FROM [dbo].[BillingMiscCharges]
                WHERE
                    [miscRecordId] = @miscRecordId
                    AND [orgId] = @orgId
                "
            };
            // Only the two key parameters are attached, because the statement references nothing
            // else.
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            return command;
        }

        /// <summary>
        /// Returns a new array on every call because a SqlParameter can belong to only one
        /// parameter collection at a time. Adding the same instances to both the insert and the
        /// update would throw. No SqlDbType is set, so each parameter's type is inferred from the
        /// value copied out of the row.
        /// </summary>
        private static SqlParameter[] DataColumnParams() {
            return new SqlParameter[]{
                new SqlParameter { ParameterName = "@entryType", SourceColumn = "entryType" },
                new SqlParameter { ParameterName = "@costCenterId", SourceColumn = "costCenterId" },
                new SqlParameter { ParameterName = "@costCode", SourceColumn = "costCode" },
                new SqlParameter { ParameterName = "@charge", SourceColumn = "charge" },
                new SqlParameter { ParameterName = "@transactionId", SourceColumn = "transactionId" },
                new SqlParameter { ParameterName = "@itemId", SourceColumn = "itemId" },
                new SqlParameter { ParameterName = "@glCharge", SourceColumn = "glCharge" },
                new SqlParameter { ParameterName = "@glCredit", SourceColumn = "glCredit" },
                new SqlParameter { ParameterName = "@description", SourceColumn = "description" },
                new SqlParameter { ParameterName = "@transactionType", SourceColumn = "transactionType" },
                new SqlParameter { ParameterName = "@createdBy", SourceColumn = "createdBy" },
                new SqlParameter { ParameterName = "@createdOn", SourceColumn = "createdOn" },
                new SqlParameter { ParameterName = "@modifiedBy", SourceColumn = "modifiedBy" },
                new SqlParameter { ParameterName = "@modifiedOn", SourceColumn = "modifiedOn" },
                new SqlParameter { ParameterName = "@posted", SourceColumn = "posted" },
                new SqlParameter { ParameterName = "@postingHeaderId", SourceColumn = "postingHeaderId" },
                new SqlParameter { ParameterName = "@rateSheetEntryType", SourceColumn = "rateSheetEntryType" },
                new SqlParameter { ParameterName = "@itemGroupId", SourceColumn = "itemGroupId" },
                new SqlParameter { ParameterName = "@applyToMaxCharge", SourceColumn = "applyToMaxCharge" }
            };
        }

        /// <summary>
        /// The key parameters used by every command, built anew on each call for the same reason as
        /// the data parameters. The SourceColumn names must match the DataTable's key column names.
        /// </summary>
        private static SqlParameter[] PrimaryKeyColumnParams() {
            return new SqlParameter[]{
                new SqlParameter { ParameterName = "@miscRecordId", SourceColumn = "miscRecordId" },
                new SqlParameter { ParameterName = "@orgId", SourceColumn = "orgId" }
            };
        }
    }
}
