/*
 * Builds a SqlDataAdapter that persists rows of a performed-calibration-task DataTable into the
 * CalibrationTasksPerformed table. Generate assembles insert, update and delete commands. These
 * share parameter definitions from two helpers: the calibrationTaskPerformedId key, and seventeen
 * data columns running from calibrationTaskId to isPassedCalibration. Every parameter reads its
 * value from the DataTable column named in SourceColumn. As a result, the adapter's Update maps
 * each added, modified or deleted row onto the matching command without any per-row code.
 */
namespace GARMEVIO.Library.Data.StaticDataAdapter.Service
{
    using System.Data;
    using System.Data.SqlClient;

    public static class CalibrationTasksPerformedDataAdapter
    {
        /// <summary>
        /// Each call yields a new adapter with new commands. Connections are not assigned here, so
        /// the caller must set a connection on each command before running Update.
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
                INSERT INTO [dbo].[CalibrationTasksPerformed]
                    ([calibrationTaskPerformedId]
                    ,[calibrationTaskId]
                    ,[actualHours]
                    ,[performedById]
                    ,[completedOn]
                    ,[notes]
                    ,[costCenterId]
                    ,[costCodeId]
                    ,[serviceClassId]
                    ,[createdById]
                    ,[createdBy]
                    ,[createdOn]
                    ,[modifiedById]
                    ,[modifiedBy]
                    ,[modifiedOn]
                    ,[asFound]
                    ,[asLeft]
                    ,[isPassedCalibration])
                VALUES
                    (@calibrationTaskPerformedId
                    ,@calibrationTaskId
                    ,@actualHours
                    ,@performedById
                    ,@completedOn
                    ,@notes
                    ,@costCenterId
                    ,@costCodeId
                    ,@serviceClassId
                    ,@createdById
                    ,@createdBy
                    ,@createdOn
                    ,@modifiedById
                    ,@modifiedBy
                    ,@modifiedOn
                    ,@asFound
                    ,@asLeft
                    ,@isPassedCalibration)
                "
            };
            // The key helper supplies 1 parameter and the data helper supplies 17, giving 18 in
            // total to match the 18 inserted columns. Parameters are matched by name, so
            // collection order is irrelevant to SqlClient.
            cmd.Parameters.AddRange(PrimaryKeyColumnParams());
            cmd.Parameters.AddRange(DataColumnParams());
            return cmd;
        }

        /// <summary>
        /// All 17 non-key columns are overwritten from the row, including calibrationTaskId, the
        /// created audit fields and the asFound, asLeft and isPassedCalibration results. If the row
        /// holds DBNull for any of these columns, the stored value becomes NULL.
        /// </summary>
        private static SqlCommand GenerateUpdate()
        {
            var cmd = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[CalibrationTasksPerformed]
                SET
                    [calibrationTaskId] = @calibrationTaskId
                    ,[actualHours] = @actualHours
                    ,[performedById] = @performedById
                    ,[completedOn] = @completedOn
                    ,[notes] = @notes
                    ,[costCenterId] = @costCenterId
                    ,[costCodeId] = @costCodeId
                    ,[serviceClassId] = @serviceClassId
                    ,[createdById] = @createdById
                    ,[createdBy] = @createdBy
                    ,[createdOn] = @createdOn
                    ,[modifiedById] = @modifiedById
                    ,[modifiedBy] = @modifiedBy
                    ,[modifiedOn] = @modifiedOn
                    ,[asFound] = @asFound
                    ,[asLeft] = @asLeft
                    ,[isPassedCalibration] = @isPassedCalibration
                WHERE
                    [calibrationTaskPerformedId] = @calibrationTaskPerformedId
                "
            };
            // The key is read from the row's current value. If the key column were edited in the
            // DataTable, the WHERE clause would look for the new id. When no row matches, the
            // update affects zero rows and the adapter raises a DBConcurrencyException.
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
                DELETE FROM [dbo].[CalibrationTasksPerformed]
                WHERE
                    [calibrationTaskPerformedId] = @calibrationTaskPerformedId
                "
            };
            // The delete needs only the key, so the seventeen data parameters are left off.
            cmd.Parameters.AddRange(PrimaryKeyColumnParams());
            return cmd;
        }

        /// <summary>
        /// calibrationTaskId is a data column here, not part of the key, so an update can reassign
        /// a performed record to a different task. Types and sizes are left unset and inferred from
        /// each row value.
        /// </summary>
        private static SqlParameter[] DataColumnParams()
        {
            return new[]
            {
                new SqlParameter{ ParameterName = "@calibrationTaskId", SourceColumn = "calibrationTaskId" },
                new SqlParameter{ ParameterName = "@actualHours", SourceColumn = "actualHours" },
                new SqlParameter{ ParameterName = "@performedById", SourceColumn = "performedById" },
                new SqlParameter{ ParameterName = "@completedOn", SourceColumn = "completedOn" },
                new SqlParameter{ ParameterName = "@notes", SourceColumn = "notes" },
                new SqlParameter{ ParameterName = "@costCenterId", SourceColumn = "costCenterId" },
                new SqlParameter{ ParameterName = "@costCodeId", SourceColumn = "costCodeId" },
                new SqlParameter{ ParameterName = "@serviceClassId", SourceColumn = "serviceClassId" },
                new SqlParameter{ ParameterName = "@createdById", SourceColumn = "createdById" },
                new SqlParameter{ ParameterName = "@createdBy", SourceColumn = "createdBy" },
                new SqlParameter{ ParameterName = "@createdOn", SourceColumn = "createdOn" },
                new SqlParameter{ ParameterName = "@modifiedById", SourceColumn = "modifiedById" },
                new SqlParameter{ ParameterName = "@modifiedBy", SourceColumn = "modifiedBy" },
                new SqlParameter{ ParameterName = "@modifiedOn", SourceColumn = "modifiedOn" },
                new SqlParameter{ ParameterName = "@asFound", SourceColumn = "asFound" },
                new SqlParameter{ ParameterName = "@asLeft", SourceColumn = "asLeft" },
                new SqlParameter{ ParameterName = "@isPassedCalibration", SourceColumn = "isPassedCalibration" },
            };
        }

        /// <summary>
        /// Built anew for each command, because a SqlParameter cannot be shared between two
        /// parameter collections.
        /// </summary>
        private static SqlParameter[] PrimaryKeyColumnParams()
        {
            return new[]
            {
                new SqlParameter{ ParameterName = "@calibrationTaskPerformedId", SourceColumn = "calibrationTaskPerformedId" },
            };
        }
    }
}
