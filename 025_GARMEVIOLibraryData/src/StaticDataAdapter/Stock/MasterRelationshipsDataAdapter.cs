/*
 * Builds a SqlDataAdapter that writes DataTable rows back to the MasterRelationships table through
 * insert, update and delete commands. The key is the pair recordId and organizationId: both go
 * into every WHERE clause, and organizationId is written only on insert, never in the update's SET
 * list. Each command builder draws fresh parameters from the key and data factories, which map
 * each @name to the matching DataTable column.
 */
using System.Data;
using System.Data.SqlClient;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Stock
{
    public static class MasterRelationshipsDataAdapter
    {
        /// <summary>
        /// The commands are built without a connection, so the caller must assign one, and a
        /// transaction if one is used, before running Update.
        /// </summary>
        public static SqlDataAdapter Generate()
        {
            return new SqlDataAdapter()
            {
                InsertCommand = GenerateInsert(),
                UpdateCommand = GenerateUpdate(),
                DeleteCommand = GenerateDelete()
            };
        }

        static SqlCommand GenerateInsert()
        {
            var query = @"
                INSERT INTO [dbo].[MasterRelationships]
                    ([recordId]
                    ,[organizationId]
                    ,[masterId]
                    ,[relatedMasterId]
                    ,[qty]
                    ,[relationshipTypeId]
                    ,[createdOn]
                    ,[createdBy]
                    ,[modifiedOn]
                    ,[modifiedBy])
                VALUES
                    (@recordId
                    ,@organizationId
                    ,@masterId
                    ,@relatedMasterId
                    ,@qty
                    ,@relationshipTypeId
                    ,@createdOn
                    ,@createdBy
                    ,@modifiedOn
                    ,@modifiedBy)
                ";

            var command = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = query
            };

            command.Parameters.AddRange(PrimaryKeyColumnParams());
            command.Parameters.AddRange(DataColumnParams());

            return command;
        }

        static SqlCommand GenerateUpdate()
        {
            // Every non-key column is rewritten from the row's current values, createdOn and
            // createdBy included, so the DataTable must carry their stored values or the update
            // overwrites them. For example, a row with recordId 5 and organizationId 2 updates
            // only the record matching both values, and if none matches the adapter raises
            // DBConcurrencyException.
            var query = @"
                UPDATE [dbo].[MasterRelationships]
                SET
                    [masterId] = @masterId
                    ,[relatedMasterId] = @relatedMasterId
                    ,[qty] = @qty
                    ,[relationshipTypeId] = @relationshipTypeId
                    ,[createdOn] = @createdOn
                    ,[createdBy] = @createdBy
                    ,[modifiedOn] = @modifiedOn
                    ,[modifiedBy] = @modifiedBy
                WHERE
                    [recordId] = @recordId
                    AND [organizationId] = @organizationId
                ";

            var command = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = query
            };

            // The key and data parameters together cover every placeholder in the UPDATE text.
            // SqlClient binds them by name, so their order in the collection does not matter.
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            command.Parameters.AddRange(DataColumnParams());

            return command;
        }

        static SqlCommand GenerateDelete()
        {
            var query = @"
                DELETE FROM [dbo].[MasterRelationships]
                WHERE
                    [recordId] = @recordId
                    AND [organizationId] = @organizationId
                ";

            var command = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = query
            };

            // Delete needs only the two key values, since its text names no other column.
            command.Parameters.AddRange(PrimaryKeyColumnParams());

            return command;
        }

        static SqlParameter[] DataColumnParams()
        {
            return new[]
            {
                new SqlParameter { ParameterName = "@masterId", SourceColumn = "masterId" }
                ,new SqlParameter { ParameterName = "@relatedMasterId", SourceColumn = "relatedMasterId" }
                ,new SqlParameter { ParameterName = "@qty", SourceColumn = "qty" }
                ,new SqlParameter { ParameterName = "@relationshipTypeId", SourceColumn = "relationshipTypeId" }
                ,new SqlParameter { ParameterName = "@createdOn", SourceColumn = "createdOn" }
                ,new SqlParameter { ParameterName = "@createdBy", SourceColumn = "createdBy" }
                ,new SqlParameter { ParameterName = "@modifiedOn", SourceColumn = "modifiedOn" }
                ,new SqlParameter { ParameterName = "@modifiedBy", SourceColumn = "modifiedBy" }
            };
        }

        static SqlParameter[] PrimaryKeyColumnParams()
        {
            // This is the two-column key. A new array is built on each call because a SqlParameter
            // can belong to only one command's collection.
            return new[]
            {
                new SqlParameter { ParameterName = "@recordId", SourceColumn = "recordId" }
                ,new SqlParameter { ParameterName = "@organizationId", SourceColumn = "organizationId" }
            };
        }
    }
}
