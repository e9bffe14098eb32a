/*
 * Builds a SqlDataAdapter that saves the rows of a DataTable back to the PickTicketHeaders table.
 * Generate attaches an insert, an update and a delete command, and each parameter takes its value
 * from the DataRow column named in its SourceColumn. The key is the pair pickTicketId and orgId,
 * which PrimaryKeyColumnParams supplies, while DataColumnParams supplies the other eighteen
 * columns. No command gets a connection here, so the caller must assign one before calling Update
 * on the adapter.
 */
using System.Data;
using System.Data.SqlClient;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Pick
{
    public static class PickTicketHeadersDataAdapter
    {
        public static SqlDataAdapter Generate()
        {
            return new SqlDataAdapter()
            {
                InsertCommand = GenerateInsert(),
                UpdateCommand = GenerateUpdate(),
                DeleteCommand = GenerateDelete()
            };
        }

        private static SqlCommand GenerateInsert()
        {
            var cmd = new SqlCommand()
            {
                CommandType = CommandType.Text,
                CommandText = @"
                INSERT INTO [dbo].[PickTicketHeaders]
                    ([pickTicketId]
                    ,[orgId]
                    ,[number]
                    ,[createdById]
                    ,[createdOn]
                    ,[stockpointId]
                    ,[templateId]
                    ,[pickForId]
                    ,[pickForCostCenterId]
                    ,[pickForCostCodeId]
                    ,[pickFromId]
                    ,[pickFromCostCenterId]
                    ,[pickFromCostCodeId]
                    ,[requestedById]
                    ,[pickDueDate]
                    ,[assignedToId]
                    ,[statusId]
                    ,[pickedById]
                    ,[note]
                    ,[modifiedOn])
                VALUES
                    (@pickTicketId
                    ,@orgId
                    ,@number
                    ,@createdById
                    ,@createdOn
                    ,@stockpointId
                    ,@templateId
                    ,@pickForId
                    ,@pickForCostCenterId
                    ,@pickForCostCodeId
                    ,@pickFromId
                    ,@pickFromCostCenterId
                    ,@pickFromCostCodeId
                    ,@requestedById
                    ,@pickDueDate
                    ,@assignedToId
                    ,@statusId
                    ,@pickedById
                    ,@note
                    ,@modifiedOn)
                "
            };

            // SqlClient binds parameters by name, so the key and data arrays need not follow the
            // column order of the SQL text.
            cmd.Parameters.AddRange(PrimaryKeyColumnParams());
            cmd.Parameters.AddRange(DataColumnParams());
            return cmd;
        }

        /// <summary>
        /// The SET list leaves out pickTicketId and orgId, and the WHERE clause matches both, so a
        /// row is found only under its own orgId. Key parameters read the row's current values, so
        /// editing pickTicketId in a loaded row makes the WHERE clause look for the new key. An
        /// update that matches no row affects zero rows, and the adapter reports that as a
        /// concurrency error instead of inserting.
        /// </summary>
        private static SqlCommand GenerateUpdate()
        {
            var cmd = new SqlCommand()
            {
                CommandType = CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[PickTicketHeaders]
                SET
                    [number] = @number
                    ,[createdById] = @createdById
                    ,[createdOn] = @createdOn
                    ,[stockpointId] = @stockpointId
                    ,[templateId] = @templateId
                    ,[pickForId] = @pickForId
                    ,[pickForCostCenterId] = @pickForCostCenterId
                    ,[pickForCostCodeId] = @pickForCostCodeId
                    ,[pickFromId] = @pickFromId
                    ,[pickFromCostCenterId] = @pickFromCostCenterId
                    ,[pickFromCostCodeId] = @pickFromCostCodeId
                    ,[requestedById] = @requestedById
                    ,[pickDueDate] = @pickDueDate
                    ,[assignedToId] = @assignedToId
                    ,[statusId] = @statusId
                    ,[pickedById] = @pickedById
                    ,[note] = @note
                    ,[modifiedOn] = @modifiedOn
                WHERE
                    [pickTicketId] = @pickTicketId
                    AND [orgId] = @orgId
                "
            };

            cmd.Parameters.AddRange(PrimaryKeyColumnParams());
            cmd.Parameters.AddRange(DataColumnParams());
            return cmd;
        }

        /// <summary>
        /// Only the two key parameters are added, because the DELETE text uses no other
        /// placeholder.
        /// </summary>
        private static SqlCommand GenerateDelete()
        {
            var cmd = new SqlCommand()
            {
                CommandType = CommandType.Text,
                CommandText = @"
                DELETE FROM [dbo].[PickTicketHeaders]
                WHERE
                    [pickTicketId] = @pickTicketId
                    AND [orgId] = @orgId
                "
            };

            cmd.Parameters.AddRange(PrimaryKeyColumnParams());
            return cmd;
        }

        /// <summary>
        /// Each entry pairs a placeholder with the DataRow column of the same name. No SqlDbType or
        /// size is set, so each parameter's type is inferred from the value in the row at save
        /// time, and a DBNull value goes to the server as SQL NULL.
        /// </summary>
        private static SqlParameter[] DataColumnParams()
        {
            return new SqlParameter[] {
                new SqlParameter(){ParameterName="@number", SourceColumn="number"},
                new SqlParameter(){ParameterName="@createdById", SourceColumn="createdById"},
                new SqlParameter(){ParameterName="@createdOn", SourceColumn="createdOn"},
                new SqlParameter(){ParameterName="@stockpointId", SourceColumn="stockpointId"},
                new SqlParameter(){ParameterName="@templateId", SourceColumn="templateId"},
                new SqlParameter(){ParameterName="@pickForId", SourceColumn="pickForId"},
                new SqlParameter(){ParameterName="@pickForCostCenterId", SourceColumn="pickForCostCenterId"},
                new SqlParameter(){ParameterName="@pickForCostCodeId", SourceColumn="pickForCostCodeId"},
                new SqlParameter(){ParameterName="@pickFromId", SourceColumn="pickFromId"},
                new SqlParameter(){ParameterName="@pickFromCostCenterId", SourceColumn="pickFromCostCenterId"},
                new SqlParameter(){ParameterName="@pickFromCostCodeId", SourceColumn="pickFromCostCodeId"},
                new SqlParameter(){ParameterName="@requestedById", SourceColumn="requestedById"},
                new SqlParameter(){ParameterName="@pickDueDate", SourceColumn="pickDueDate"},
                new SqlParameter(){ParameterName="@assignedToId", SourceColumn="assignedToId"},
                new SqlParameter(){ParameterName="@statusId", SourceColumn="statusId"},
                new SqlParameter(){ParameterName="@pickedById", SourceColumn="pickedById"},
                new SqlParameter(){ParameterName="@note", SourceColumn="note"},
                new SqlParameter(){ParameterName="@modifiedOn", SourceColumn="modifiedOn"},
            };
        }

        /// <summary>
        /// Returns new parameter objects on every call. This matters because a SqlParameter can
        /// belong to only one command's collection, and all three command builders add these
        /// parameters.
        /// </summary>
        private static SqlParameter[] PrimaryKeyColumnParams()
        {
            return new SqlParameter[] {
                new SqlParameter(){ParameterName="@pickTicketId", SourceColumn="pickTicketId"},
                new SqlParameter(){ParameterName="@orgId", SourceColumn="orgId"},
            };
        }
    }
}
