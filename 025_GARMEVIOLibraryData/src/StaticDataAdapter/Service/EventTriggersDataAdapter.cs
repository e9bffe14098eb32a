/*
 * Builds a SqlDataAdapter that writes added, changed and deleted DataRows back to
 * [dbo].[EventTriggers]. Generate assembles three text commands. Each command fills its parameters
 * from two helper arrays: the key pair eventTriggerId and orgId, and the seven remaining columns.
 * Parameters are bound to DataRow columns through SourceColumn, so the caller's DataTable must use
 * these exact column names. No select command and no connection are set, so the adapter can only
 * push changes, and a connection has to be given to the commands before Update runs.
 */
using System.Data;
using System.Data.SqlClient;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Service
{
    /// <summary>
    /// DataAdapter for the EventTriggers table
    /// </summary>
    public static class EventTriggersDataAdapter
    {
        /// <summary>
        /// Generates a data adapter
        /// </summary>
        public static SqlDataAdapter Generate()
        {
            // Only writes are configured; with no SelectCommand, calling Fill on this adapter
            // fails.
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
                INSERT INTO [dbo].[EventTriggers]
                    ([eventTriggerId]
                    ,[orgId]
                    ,[recordTypeId]
                    ,[recordId]
                    ,[onDate]
                    ,[onMeter]
                    ,[onTurn]
                    ,[raised]
                    ,[raisedOn])
                VALUES
                    (@eventTriggerId
                    ,@orgId
                    ,@recordTypeId
                    ,@recordId
                    ,@onDate
                    ,@onMeter
                    ,@onTurn
                    ,@raised
                    ,@raisedOn)
                "
            };

            // Each helper call returns new SqlParameter objects, because one parameter can belong
            // to only one command's collection and sharing an array between commands would throw.
            // The insert gets all nine columns (2 key plus 7 data), so both key values must
            // already be in the row.
            insert.Parameters.AddRange(PrimaryKeyColumnParams());
            insert.Parameters.AddRange(DataColumnParams());

            return insert;
        }

        private static SqlCommand GenerateUpdate()
        {
            // orgId is matched in the WHERE but left out of SET, so an update never moves a row to
            // another organization. Both key values come from the row's current version, so
            // changing them in the DataRow makes the update target the row with the new key.
            SqlCommand update = new SqlCommand()
            {
                CommandType = CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[EventTriggers]
                SET
                    [recordTypeId] = @recordTypeId
                    ,[recordId] = @recordId
                    ,[onDate] = @onDate
                    ,[onMeter] = @onMeter
                    ,[onTurn] = @onTurn
                    ,[raised] = @raised
                    ,[raisedOn] = @raisedOn
                WHERE
                    [eventTriggerId] = @eventTriggerId
                    AND [orgId] = @orgId
                "
            };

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
                DELETE FROM [dbo].[EventTriggers]
                WHERE
                    [eventTriggerId] = @eventTriggerId
                    AND [orgId] = @orgId
                "
            };

            delete.Parameters.AddRange(PrimaryKeyColumnParams());

            return delete;
        }

        private static SqlParameter[] DataColumnParams()
        {
            return new SqlParameter[]
            {
                new SqlParameter() { ParameterName = "@recordTypeId", SourceColumn = "recordTypeId" },
                new SqlParameter() { ParameterName = "@recordId", SourceColumn = "recordId" },
                new SqlParameter() { ParameterName = "@onDate", SourceColumn = "onDate" },
                new SqlParameter() { ParameterName = "@onMeter", SourceColumn = "onMeter" },
                new SqlParameter() { ParameterName = "@onTurn", SourceColumn = "onTurn" },
                new SqlParameter() { ParameterName = "@raised", SourceColumn = "raised" },
                new SqlParameter() { ParameterName = "@raisedOn", SourceColumn = "raisedOn" }
            };
        }

        private static SqlParameter[] PrimaryKeyColumnParams()
        {
            return new SqlParameter[]
            {
                new SqlParameter() { ParameterName = "@eventTriggerId", SourceColumn = "eventTriggerId" },
                new SqlParameter() { ParameterName = "@orgId", SourceColumn = "orgId" }
            };
        }
    }
}
