/*
 * Builds a SqlDataAdapter whose INSERT, UPDATE and DELETE commands write rows of a
 * WorkOrderRequiredParts DataTable to dbo.WorkOrderRequiredParts. The three commands get their
 * parameters from two private factories: one for the workOrderRequiredPartId key and one for the
 * nine data columns. Each parameter is filled from the row column named in its SourceColumn when
 * the adapter's Update processes an added, modified or deleted row.
 */
using System.Data;
using System.Data.SqlClient;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Service
{
    public static class WorkOrderRequiredPartsDataAdapter
    {
        /// <summary>
        /// SelectCommand and the command connections stay unset. The adapter is meant only for
        /// Update, and each command needs a connection before it can run.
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
        /// The ten placeholders in VALUES are covered by the key parameter plus the nine data
        /// parameters. A placeholder without a parameter of the same name makes SQL Server reject
        /// the insert.
        /// </summary>
        static SqlCommand GenerateInsert()
        {
            var cmd = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                INSERT INTO [dbo].[WorkOrderRequiredParts]
                    ([workOrderRequiredPartId]
                    ,[workOrderId]
                    ,[masterId]
                    ,[estimatedQty]
                    ,[actualQty]
                    ,[fromId]
                    ,[costCenterId]
                    ,[costCodeId]
                    ,[serviceClassId]
                    ,[createdOn])
                VALUES
                    (@workOrderRequiredPartId
                    ,@workOrderId
                    ,@masterId
                    ,@estimatedQty
                    ,@actualQty
                    ,@fromId
                    ,@costCenterId
                    ,@costCodeId
                    ,@serviceClassId
                    ,@createdOn)
                "
            };

            // Parameters are bound by name, so the order of these calls is free. Omitting either
            // one leaves part of the insert undeclared.
            cmd.Parameters.AddRange(PrimaryKeyColumnParams());
            cmd.Parameters.AddRange(DataColumnParams());

            return cmd;
        }

        /// <summary>
        /// workOrderRequiredPartId is used only to find the row and is never changed by the update.
        /// estimatedQty, actualQty and createdOn are all replaced with the row's values.
        /// </summary>
        static SqlCommand GenerateUpdate()
        {
            var cmd = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[WorkOrderRequiredParts]
                SET
                    [workOrderId] = @workOrderId
                    ,[masterId] = @masterId
                    ,[estimatedQty] = @estimatedQty
                    ,[actualQty] = @actualQty
                    ,[fromId] = @fromId
                    ,[costCenterId] = @costCenterId
                    ,[costCodeId] = @costCodeId
                    ,[serviceClassId] = @serviceClassId
                    ,[createdOn] = @createdOn
                WHERE
                    [workOrderRequiredPartId] = @workOrderRequiredPartId
                "
            };

            // New instances again, since the parameters built for the insert already belong to
            // that command's collection.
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
                DELETE FROM [dbo].[WorkOrderRequiredParts]
                WHERE
                    [workOrderRequiredPartId] = @workOrderRequiredPartId
                "
            };
            // A deleted row is matched by its key alone. With workOrderRequiredPartId 8, only the
            // table row with key 8 is removed.
            cmd.Parameters.AddRange(PrimaryKeyColumnParams());
            return cmd;
        }

        /// <summary>
        /// No SqlDbType or size is set on these parameters, so each one takes its type from the
        /// value supplied at execution.
        /// </summary>
        static SqlParameter[] DataColumnParams()
        {
            return new[]
            {
                new SqlParameter
                {
                    ParameterName = "@workOrderId",
                    SourceColumn = "workOrderId"
                },
                new SqlParameter
                {
                    ParameterName = "@masterId",
                    SourceColumn = "masterId"
                },
                new SqlParameter
                {
                    ParameterName = "@estimatedQty",
                    SourceColumn = "estimatedQty"
                },
                new SqlParameter
                {
                    ParameterName = "@actualQty",
                    SourceColumn = "actualQty"
                },
                new SqlParameter
                {
                    ParameterName = "@fromId",
                    SourceColumn = "fromId"
                },
                new SqlParameter
                {
                    ParameterName = "@costCenterId",
                    SourceColumn = "costCenterId"
                },
                new SqlParameter
                {
                    ParameterName = "@costCodeId",
                    SourceColumn = "costCodeId"
                },
                new SqlParameter
                {
                    ParameterName = "@serviceClassId",
                    SourceColumn = "serviceClassId"
                },
                new SqlParameter
                {
                    ParameterName = "@createdOn",
                    SourceColumn = "createdOn"
                },
            };
        }

        /// <summary>
        /// Returns the key parameter in a new array each time, so it can be added to three separate
        /// commands.
        /// </summary>
        static SqlParameter[] PrimaryKeyColumnParams()
        {
            return new[]
            {
                new SqlParameter
                {
                    ParameterName = "@workOrderRequiredPartId",
                    SourceColumn = "workOrderRequiredPartId"
                },
            };
        }
    }
}
