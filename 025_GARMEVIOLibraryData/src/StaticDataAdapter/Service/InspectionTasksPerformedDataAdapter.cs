/*
 * Builds a SqlDataAdapter that writes DataRow changes back to [dbo].[InspectionTasksPerformed],
 * keyed by inspectionTaskPerformedId. Generate attaches insert, update and delete commands. Insert
 * and update take the single key parameter plus fifteen data parameters, while delete takes only
 * the key. Values flow from the DataRow columns named in each SourceColumn when the adapter's
 * Update runs, so the DataTable feeding it must carry these column names. inspectionTaskId is an
 * ordinary data column here, not part of the key.
 */
using System.Data;
using System.Data.SqlClient;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Service
{
    /// <summary>
    /// DataAdapter for the InspectionTasksPerformed table
    /// </summary>
    public static class InspectionTasksPerformedDataAdapter
    {
        /// <summary>
        /// Generates a data adapter
        /// </summary>
        public static SqlDataAdapter Generate()
        {
            // The adapter is write-only: without a SelectCommand it cannot Fill. None of the
            // commands has a connection, so the caller must assign one before calling Update.
            return new SqlDataAdapter()
            {
                InsertCommand = GenerateInsert(),
                UpdateCommand = GenerateUpdate(),
                DeleteCommand = GenerateDelete()
            };
        }

        private static SqlCommand GenerateInsert()
        {
            // All sixteen columns are listed, key included, so the row must already hold its
            // inspectionTaskPerformedId. For example, a row with 1 key and 15 data values fills
            // every placeholder exactly once.
            SqlCommand insert = new SqlCommand()
            {
                CommandType = CommandType.Text,
                CommandText = @"
                INSERT INTO [dbo].[InspectionTasksPerformed]
                    ([inspectionTaskPerformedId]
                    ,[inspectionTaskId]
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
                    ,[isPassedInspection])
                VALUES
                    (@inspectionTaskPerformedId
                    ,@inspectionTaskId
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
                    ,@isPassedInspection)
                "
            };

            // Fresh arrays from each helper matter, because a SqlParameter added to one command's
            // collection cannot be added to another's.
            insert.Parameters.AddRange(PrimaryKeyColumnParams());
            insert.Parameters.AddRange(DataColumnParams());

            return insert;
        }

        private static SqlCommand GenerateUpdate()
        {
            // The update rewrites every non-key column, among them inspectionTaskId and the
            // created fields. A row can therefore be moved to another task by changing that
            // column, while the key itself is never in SET.
            SqlCommand update = new SqlCommand()
            {
                CommandType = CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[InspectionTasksPerformed]
                SET
                    [inspectionTaskId] = @inspectionTaskId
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
                    ,[isPassedInspection] = @isPassedInspection
                WHERE
                    [inspectionTaskPerformedId] = @inspectionTaskPerformedId
                "
            };

            // A WHERE that matches nothing yields zero affected rows, which the adapter reports as
            // a DBConcurrencyException unless told to continue on error.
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
                DELETE FROM [dbo].[InspectionTasksPerformed]
                WHERE
                    [inspectionTaskPerformedId] = @inspectionTaskPerformedId
                "
            };

            delete.Parameters.AddRange(PrimaryKeyColumnParams());

            return delete;
        }

        private static SqlParameter[] DataColumnParams()
        {
            // Parameter names and source columns are identical apart from the @ prefix, so
            // renaming a table column means changing both the SQL text and the SourceColumn here.
            return new SqlParameter[]
            {
                new SqlParameter() { ParameterName = "@inspectionTaskId", SourceColumn = "inspectionTaskId" },
                new SqlParameter() { ParameterName = "@actualHours", SourceColumn = "actualHours" },
                new SqlParameter() { ParameterName = "@performedById", SourceColumn = "performedById" },
                new SqlParameter() { ParameterName = "@completedOn", SourceColumn = "completedOn" },
                new SqlParameter() { ParameterName = "@notes", SourceColumn = "notes" },
                new SqlParameter() { ParameterName = "@costCenterId", SourceColumn = "costCenterId" },
                new SqlParameter() { ParameterName = "@costCodeId", SourceColumn = "costCodeId" },
                new SqlParameter() { ParameterName = "@serviceClassId", SourceColumn = "serviceClassId" },
                new SqlParameter() { ParameterName = "@createdById", SourceColumn = "createdById" },
                new SqlParameter() { ParameterName = "@createdBy", SourceColumn = "createdBy" },
                new SqlParameter() { ParameterName = "@createdOn", SourceColumn = "createdOn" },
                new SqlParameter() { ParameterName = "@modifiedById", SourceColumn = "modifiedById" },
                new SqlParameter() { ParameterName = "@modifiedBy", SourceColumn = "modifiedBy" },
                new SqlParameter() { ParameterName = "@modifiedOn", SourceColumn = "modifiedOn" },
                new SqlParameter() { ParameterName = "@isPassedInspection", SourceColumn = "isPassedInspection" }
            };
        }

        private static SqlParameter[] PrimaryKeyColumnParams()
        {
            // All three commands use this single key parameter, and it is the only value the
            // delete uses.
            return new SqlParameter[]
            {
                new SqlParameter() { ParameterName = "@inspectionTaskPerformedId", SourceColumn = "inspectionTaskPerformedId" }
            };
        }
    }
}
