/*
 * Builds a SqlDataAdapter that writes DataRow changes back to [dbo].[ServiceEvents], keyed by
 * serviceEventId together with orgId. Generate assembles the insert, update and delete commands
 * from two helpers. One helper supplies the key pair and the other the five columns masterId,
 * itemId, workOrderId, recurrenceId and openWorkOrderId. Each parameter reads the DataRow column
 * given by its SourceColumn when the adapter's Update runs.
 */
using System.Data;
using System.Data.SqlClient;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Service
{
    /// <summary>
    /// DataAdapter for the ServiceEvents table
    /// </summary>
    public static class ServiceEventsDataAdapter
    {
        /// <summary>
        /// Generates a data adapter
        /// </summary>
        public static SqlDataAdapter Generate()
        {
            // Fill is not possible here because no SelectCommand is set, and the commands carry no
            // connection until the caller assigns one.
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
                INSERT INTO [dbo].[ServiceEvents]
                    ([serviceEventId]
                    ,[orgId]
                    ,[masterId]
                    ,[itemId]
                    ,[workOrderId]
                    ,[recurrenceId]
                    ,[openWorkOrderId])
                VALUES
                    (@serviceEventId
                    ,@orgId
                    ,@masterId
                    ,@itemId
                    ,@workOrderId
                    ,@recurrenceId
                    ,@openWorkOrderId)
                "
            };

            // Both helpers build new parameter objects on each call, since a SqlParameter cannot
            // sit in two commands' collections at once. Together they cover all 7 placeholders of
            // the insert.
            insert.Parameters.AddRange(PrimaryKeyColumnParams());
            insert.Parameters.AddRange(DataColumnParams());

            return insert;
        }

        private static SqlCommand GenerateUpdate()
        {
            // Every data column is rewritten while serviceEventId and orgId stay fixed. Changing a
            // key value in the DataRow makes the update look for the row under the new key.
            SqlCommand update = new SqlCommand()
            {
                CommandType = CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[ServiceEvents]
                SET
                    [masterId] = @masterId
                    ,[itemId] = @itemId
                    ,[workOrderId] = @workOrderId
                    ,[recurrenceId] = @recurrenceId
                    ,[openWorkOrderId] = @openWorkOrderId
                WHERE
                    [serviceEventId] = @serviceEventId
                    AND [orgId] = @orgId
                "
            };

            // Named parameters bind regardless of collection order. A key that matches no row
            // gives zero affected rows and a DBConcurrencyException from the adapter.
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
                DELETE FROM [dbo].[ServiceEvents]
                WHERE
                    [serviceEventId] = @serviceEventId
                    AND [orgId] = @orgId
                "
            };

            // Delete attaches only the key pair, matching the two placeholders in its WHERE.
            delete.Parameters.AddRange(PrimaryKeyColumnParams());

            return delete;
        }

        private static SqlParameter[] DataColumnParams()
        {
            return new SqlParameter[]
            {
                new SqlParameter() { ParameterName = "@masterId", SourceColumn = "masterId" },
                new SqlParameter() { ParameterName = "@itemId", SourceColumn = "itemId" },
                new SqlParameter() { ParameterName = "@workOrderId", SourceColumn = "workOrderId" },
                new SqlParameter() { ParameterName = "@recurrenceId", SourceColumn = "recurrenceId" },
                new SqlParameter() { ParameterName = "@openWorkOrderId", SourceColumn = "openWorkOrderId" }
            };
        }

        private static SqlParameter[] PrimaryKeyColumnParams()
        {
            return new SqlParameter[]
            {
                new SqlParameter() { ParameterName = "@serviceEventId", SourceColumn = "serviceEventId" },
                new SqlParameter() { ParameterName = "@orgId", SourceColumn = "orgId" }
            };
        }
    }
}
