/*
 * Builds a SqlDataAdapter that saves DataTable rows to the PickTicketToPick table with insert,
 * update and delete commands whose parameters read the same-named DataRow columns. Rows are
 * identified by lineId together with orgId, and DataColumnParams supplies the other seven columns.
 * Each call to Generate creates new commands and parameters and sets no connection, so the caller
 * supplies one before Update.
 */
using System.Data;
using System.Data.SqlClient;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Pick
{
    public static class PickTicketToPickDataAdapter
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

        /// <summary>
        /// The nine inserted columns are the two key parameters and the seven data parameters.
        /// lineId comes first in the SQL, but the parameters are bound by name, so their order in
        /// the collection does not matter.
        /// </summary>
        private static SqlCommand GenerateInsert()
        {
            var cmd = new SqlCommand()
            {
                CommandType = CommandType.Text,
                CommandText = @"
                INSERT INTO [dbo].[PickTicketToPick]
                    ([lineId]
                    ,[pickTicketId]
                    ,[orgId]
                    ,[masterId]
                    ,[itemId]
                    ,[descriptionId]
                    ,[requiredQty]
                    ,[isGeneric]
                    ,[pickFromId])
                VALUES
                    (@lineId
                    ,@pickTicketId
                    ,@orgId
                    ,@masterId
                    ,@itemId
                    ,@descriptionId
                    ,@requiredQty
                    ,@isGeneric
                    ,@pickFromId)
                "
            };

            cmd.Parameters.AddRange(PrimaryKeyColumnParams());
            cmd.Parameters.AddRange(DataColumnParams());
            return cmd;
        }

        /// <summary>
        /// pickTicketId is updatable because only lineId and orgId form the key, so an update can
        /// reassign a line to another ticket. An update that finds no row with that lineId and
        /// orgId changes nothing, and the adapter reports it as a concurrency error.
        /// </summary>
        private static SqlCommand GenerateUpdate()
        {
            var cmd = new SqlCommand()
            {
                CommandType = CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[PickTicketToPick]
                SET
                    [pickTicketId] = @pickTicketId
                    ,[masterId] = @masterId
                    ,[itemId] = @itemId
                    ,[descriptionId] = @descriptionId
                    ,[requiredQty] = @requiredQty
                    ,[isGeneric] = @isGeneric
                    ,[pickFromId] = @pickFromId
                WHERE
                    [lineId] = @lineId
                    AND [orgId] = @orgId
                "
            };

            cmd.Parameters.AddRange(PrimaryKeyColumnParams());
            cmd.Parameters.AddRange(DataColumnParams());
            return cmd;
        }

        /// <summary>
        /// Matches on lineId and orgId only, so just those two parameters are attached.
        /// </summary>
        private static SqlCommand GenerateDelete()
        {
            var cmd = new SqlCommand()
            {
                CommandType = CommandType.Text,
                CommandText = @"
                DELETE FROM [dbo].[PickTicketToPick]
                WHERE
                    [lineId] = @lineId
                    AND [orgId] = @orgId
                "
            };

            cmd.Parameters.AddRange(PrimaryKeyColumnParams());
            return cmd;
        }

        /// <summary>
        /// No SqlDbType is set, so isGeneric and requiredQty take their SQL types from the .NET
        /// values in the row; for example, a bool is sent as bit.
        /// </summary>
        private static SqlParameter[] DataColumnParams()
        {
            return new SqlParameter[] {
                new SqlParameter(){ParameterName="@pickTicketId", SourceColumn="pickTicketId"},
                new SqlParameter(){ParameterName="@masterId", SourceColumn="masterId"},
                new SqlParameter(){ParameterName="@itemId", SourceColumn="itemId"},
                new SqlParameter(){ParameterName="@descriptionId", SourceColumn="descriptionId"},
                new SqlParameter(){ParameterName="@requiredQty", SourceColumn="requiredQty"},
                new SqlParameter(){ParameterName="@isGeneric", SourceColumn="isGeneric"},
                new SqlParameter(){ParameterName="@pickFromId", SourceColumn="pickFromId"},
            };
        }

        /// <summary>
        /// Returns new objects on each call, because each command must own its own SqlParameter
        /// instances.
        /// </summary>
        private static SqlParameter[] PrimaryKeyColumnParams()
        {
            return new SqlParameter[] {
                new SqlParameter(){ParameterName="@lineId", SourceColumn="lineId"},
                new SqlParameter(){ParameterName="@orgId", SourceColumn="orgId"},
            };
        }
    }
}
