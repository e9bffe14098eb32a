/*
 * Builds a SqlDataAdapter that saves rows of a WorkOrderRequiredTools DataTable to
 * dbo.WorkOrderRequiredTools, keyed on workOrderRequiredToolId. Generate combines an INSERT, an
 * UPDATE and a DELETE command, whose parameters map DataTable columns to SQL placeholders by
 * SourceColumn. The adapter's Update picks the command for each row's state.
 */
using System.Data;
using System.Data.SqlClient;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Service
{
    public static class WorkOrderRequiredToolsDataAdapter
    {
        /// <summary>
        /// Every call creates new commands. No SelectCommand or connection is set.
        /// </summary>
        public static SqlDataAdapter Generate()
        {
            return new SqlDataAdapter
            {
                InsertCommand = GenerateInsert(),
                UpdateCommand = GenerateUpdate(),
                DeleteCommand = GenerateDelete(),
            };
        }

        /// <summary>
        /// Five columns are inserted: the key and four data columns, matching the parameters added
        /// below by name.
        /// </summary>
        static SqlCommand GenerateInsert()
        {
            var cmd = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                INSERT INTO [dbo].[WorkOrderRequiredTools]
                    ([workOrderRequiredToolId]
                    ,[masterId]
                    ,[workOrderId]
                    ,[isGeneric]
                    ,[requiredQty])
                VALUES
                    (@workOrderRequiredToolId
                    ,@masterId
                    ,@workOrderId
                    ,@isGeneric
                    ,@requiredQty)
                "
            };

            // Both parameter sets are required, because together they cover all five placeholders.
            cmd.Parameters.AddRange(PrimaryKeyColumnParams());
            cmd.Parameters.AddRange(DataColumnParams());

            return cmd;
        }

        /// <summary>
        /// The key appears only in WHERE. A modified row with key 3 whose requiredQty changed from
        /// 1 to 2 rewrites masterId, workOrderId, isGeneric and requiredQty of row 3.
        /// </summary>
        static SqlCommand GenerateUpdate()
        {
            var cmd = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[WorkOrderRequiredTools]
                SET
                    [masterId] = @masterId
                    ,[workOrderId] = @workOrderId
                    ,[isGeneric] = @isGeneric
                    ,[requiredQty] = @requiredQty
                WHERE
                    [workOrderRequiredToolId] = @workOrderRequiredToolId
                "
            };

            cmd.Parameters.AddRange(PrimaryKeyColumnParams());
            cmd.Parameters.AddRange(DataColumnParams());

            return cmd;
        }

        static SqlCommand GenerateDelete()
        {
            var cmd = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                DELETE FROM [dbo].[WorkOrderRequiredTools]
                WHERE
                    [workOrderRequiredToolId] = @workOrderRequiredToolId
                "
            };
            // Only the key is attached, because the DELETE reads no other column.
            cmd.Parameters.AddRange(PrimaryKeyColumnParams());
            return cmd;
        }

        /// <summary>
        /// The four entries must match the SET list one for one. They are rebuilt on each call
        /// because a parameter can belong to only one command.
        /// </summary>
        static SqlParameter[] DataColumnParams()
        {
            return new[]
            {
                new SqlParameter
                {
                    ParameterName = "@masterId",
                    SourceColumn = "masterId"
                },
                new SqlParameter
                {
                    ParameterName = "@workOrderId",
                    SourceColumn = "workOrderId"
                },
                new SqlParameter
                {
                    ParameterName = "@isGeneric",
                    SourceColumn = "isGeneric"
                },
                new SqlParameter
                {
                    ParameterName = "@requiredQty",
                    SourceColumn = "requiredQty"
                },
            };
        }

        static SqlParameter[] PrimaryKeyColumnParams()
        {
            return new[]
            {
                new SqlParameter
                {
                    ParameterName = "@workOrderRequiredToolId",
                    SourceColumn = "workOrderRequiredToolId"
                },
            };
        }
    }
}
