/*
 * Builds a SqlDataAdapter that writes DataTable rows to the PickTicketPicked table through
 * parameterised insert, update and delete commands. Each parameter reads the DataRow column named
 * in its SourceColumn. Rows are keyed by id together with orgId, which PrimaryKeyColumnParams
 * supplies. DataColumnParams supplies the seventeen remaining columns, pickTicketId and lineId
 * among them. Every call creates the commands and parameters anew and sets no connection, so the
 * caller assigns one before Update runs.
 */
using System.Data;
using System.Data.SqlClient;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Pick
{
    public static class PickTicketPickedDataAdapter
    {
        /// <summary>
        /// A single Update call on this adapter saves Added, Modified and Deleted rows together,
        /// running the matching command for each changed row.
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

        private static SqlCommand GenerateInsert()
        {
            var cmd = new SqlCommand()
            {
                CommandType = CommandType.Text,
                CommandText = @"
                INSERT INTO [dbo].[PickTicketPicked]
                    ([id]
                    ,[pickTicketId]
                    ,[lineId]
                    ,[orgId]
                    ,[masterId]
                    ,[itemId]
                    ,[descriptionId]
                    ,[pickedQty]
                    ,[pickedFromId]
                    ,[pickedFromCostCenterId]
                    ,[pickedFromCostCodeId]
                    ,[pickedById]
                    ,[createdOn]
                    ,[transferId]
                    ,[personalIssue]
                    ,[itemStatusId]
                    ,[kitId]
                    ,[ownerId]
                    ,[managerId])
                VALUES
                    (@id
                    ,@pickTicketId
                    ,@lineId
                    ,@orgId
                    ,@masterId
                    ,@itemId
                    ,@descriptionId
                    ,@pickedQty
                    ,@pickedFromId
                    ,@pickedFromCostCenterId
                    ,@pickedFromCostCodeId
                    ,@pickedById
                    ,@createdOn
                    ,@transferId
                    ,@personalIssue
                    ,@itemStatusId
                    ,@kitId
                    ,@ownerId
                    ,@managerId)
                "
            };

            // The insert writes nineteen columns: the two key parameters plus the seventeen data
            // parameters, one for each placeholder in the VALUES list.
            cmd.Parameters.AddRange(PrimaryKeyColumnParams());
            cmd.Parameters.AddRange(DataColumnParams());
            return cmd;
        }

        /// <summary>
        /// The key here is id and orgId, so pickTicketId and lineId sit in the SET list. An update
        /// can therefore move a picked record to another ticket or line while keeping its id. orgId
        /// appears only in the WHERE clause and is never changed. Example: a row with id 7 and
        /// orgId 2 whose pickedQty goes from 4 to 5 updates only the database row matching id 7 and
        /// orgId 2, and it rewrites all seventeen data columns with the row's current values.
        /// </summary>
        private static SqlCommand GenerateUpdate()
        {
            var cmd = new SqlCommand()
            {
                CommandType = CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[PickTicketPicked]
                SET
                    [pickTicketId] = @pickTicketId
                    ,[lineId] = @lineId
                    ,[masterId] = @masterId
                    ,[itemId] = @itemId
                    ,[descriptionId] = @descriptionId
                    ,[pickedQty] = @pickedQty
                    ,[pickedFromId] = @pickedFromId
                    ,[pickedFromCostCenterId] = @pickedFromCostCenterId
                    ,[pickedFromCostCodeId] = @pickedFromCostCodeId
                    ,[pickedById] = @pickedById
                    ,[createdOn] = @createdOn
                    ,[transferId] = @transferId
                    ,[personalIssue] = @personalIssue
                    ,[itemStatusId] = @itemStatusId
                    ,[kitId] = @kitId
                    ,[ownerId] = @ownerId
                    ,[managerId] = @managerId
                WHERE
                    [id] = @id
                    AND [orgId] = @orgId
                "
            };

            cmd.Parameters.AddRange(PrimaryKeyColumnParams());
            cmd.Parameters.AddRange(DataColumnParams());
            return cmd;
        }

        /// <summary>
        /// The DELETE text names only id and orgId, so only the key parameters are added.
        /// </summary>
        private static SqlCommand GenerateDelete()
        {
            var cmd = new SqlCommand()
            {
                CommandType = CommandType.Text,
                CommandText = @"
                DELETE FROM [dbo].[PickTicketPicked]
                WHERE
                    [id] = @id
                    AND [orgId] = @orgId
                "
            };

            cmd.Parameters.AddRange(PrimaryKeyColumnParams());
            return cmd;
        }

        /// <summary>
        /// Each name must match a placeholder in the SQL text. Each SourceColumn must match a
        /// column of the DataTable passed to Update, unless table mappings rename it. Without a
        /// SqlDbType, types such as those of pickedQty or personalIssue follow the .NET value
        /// stored in the row.
        /// </summary>
        private static SqlParameter[] DataColumnParams()
        {
            return new SqlParameter[] {
                new SqlParameter(){ParameterName="@pickTicketId", SourceColumn="pickTicketId"},
                new SqlParameter(){ParameterName="@lineId", SourceColumn="lineId"},
                new SqlParameter(){ParameterName="@masterId", SourceColumn="masterId"},
                new SqlParameter(){ParameterName="@itemId", SourceColumn="itemId"},
                new SqlParameter(){ParameterName="@descriptionId", SourceColumn="descriptionId"},
                new SqlParameter(){ParameterName="@pickedQty", SourceColumn="pickedQty"},
                new SqlParameter(){ParameterName="@pickedFromId", SourceColumn="pickedFromId"},
                new SqlParameter(){ParameterName="@pickedFromCostCenterId", SourceColumn="pickedFromCostCenterId"},
                new SqlParameter(){ParameterName="@pickedFromCostCodeId", SourceColumn="pickedFromCostCodeId"},
                new SqlParameter(){ParameterName="@pickedById", SourceColumn="pickedById"},
                new SqlParameter(){ParameterName="@createdOn", SourceColumn="createdOn"},
                new SqlParameter(){ParameterName="@transferId", SourceColumn="transferId"},
                new SqlParameter(){ParameterName="@personalIssue", SourceColumn="personalIssue"},
                new SqlParameter(){ParameterName="@itemStatusId", SourceColumn="itemStatusId"},
                new SqlParameter(){ParameterName="@kitId", SourceColumn="kitId"},
                new SqlParameter(){ParameterName="@ownerId", SourceColumn="ownerId"},
                new SqlParameter(){ParameterName="@managerId", SourceColumn="managerId"},
            };
        }

        /// <summary>
        /// Builds fresh instances on each call, since the insert, update and delete commands each
        /// need their own, because a SqlParameter cannot sit in two collections.
        /// </summary>
        private static SqlParameter[] PrimaryKeyColumnParams()
        {
            return new SqlParameter[] {
                new SqlParameter(){ParameterName="@id", SourceColumn="id"},
                new SqlParameter(){ParameterName="@orgId", SourceColumn="orgId"},
            };
        }
    }
}
