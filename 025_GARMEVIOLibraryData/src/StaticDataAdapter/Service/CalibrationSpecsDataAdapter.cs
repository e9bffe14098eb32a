/*
 * Builds a SqlDataAdapter that writes the changed rows of a calibration-spec DataTable back to the
 * CalibrationSpecs table. Generate creates the insert, update and delete commands. Each command
 * draws its parameters from two helpers: one for the key column and one for the remaining columns.
 * Every parameter is bound to a DataTable column through SourceColumn. When a caller passes a
 * DataTable to the adapter's Update, each added, modified or deleted row runs the matching
 * command, with that row's values copied into the parameters.
 */
namespace GARMEVIO.Library.Data.StaticDataAdapter.Service
{
    using System.Data;
    using System.Data.SqlClient;

    public static class CalibrationSpecsDataAdapter
    {
        /// <summary>
        /// Every call returns a new adapter with new commands. No SelectCommand or connection is
        /// set here, so the caller must assign a connection to each command before calling Update.
        /// </summary>
        public static SqlDataAdapter Generate()
        {
            return new SqlDataAdapter
            {
                InsertCommand = GenerateInsert(),
                UpdateCommand = GenerateUpdate(),
                DeleteCommand = GenerateDelete()
            };
        }

        private static SqlCommand GenerateInsert()
        {
            var cmd = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                INSERT INTO [dbo].[CalibrationSpecs]
                    ([calibrationSpecId]
                    ,[masterId]
                    ,[stdMin]
                    ,[stdMax]
                    ,[unit]
                    ,[description])
                VALUES
                    (@calibrationSpecId
                    ,@masterId
                    ,@stdMin
                    ,@stdMax
                    ,@unit
                    ,@description)
                "
            };
            // Each helper call creates new SqlParameter objects, which is required because one
            // parameter instance can belong to only one command's collection. One key parameter
            // plus five data parameters give the six values that the INSERT lists.
            cmd.Parameters.AddRange(PrimaryKeyColumnParams());
            cmd.Parameters.AddRange(DataColumnParams());
            return cmd;
        }

        private static SqlCommand GenerateUpdate()
        {
            var cmd = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[CalibrationSpecs]
                SET
                    [masterId] = @masterId
                    ,[stdMin] = @stdMin
                    ,[stdMax] = @stdMax
                    ,[unit] = @unit
                    ,[description] = @description
                WHERE
                    [calibrationSpecId] = @calibrationSpecId
                "
            };
            // The key appears only in the WHERE clause. If no stored row has that
            // calibrationSpecId, the UPDATE affects zero rows and the adapter raises a
            // DBConcurrencyException for that row.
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
                DELETE FROM [dbo].[CalibrationSpecs]
                WHERE
                    [calibrationSpecId] = @calibrationSpecId
                "
            };
            // A delete matches on the key alone, so only the key parameter is attached.
            cmd.Parameters.AddRange(PrimaryKeyColumnParams());
            return cmd;
        }

        private static SqlParameter[] DataColumnParams()
        {
            return new[]
            {
                new SqlParameter{ ParameterName = "@masterId", SourceColumn = "masterId" },
                new SqlParameter{ ParameterName = "@stdMin", SourceColumn = "stdMin" },
                new SqlParameter{ ParameterName = "@stdMax", SourceColumn = "stdMax" },
                new SqlParameter{ ParameterName = "@unit", SourceColumn = "unit" },
                new SqlParameter{ ParameterName = "@description", SourceColumn = "description" },
            };
        }

        private static SqlParameter[] PrimaryKeyColumnParams()
        {
            return new[]
            {
                new SqlParameter{ ParameterName = "@calibrationSpecId", SourceColumn = "calibrationSpecId" },
            };
        }
    }
}
