/*
 * Builds a SqlDataAdapter that writes DataRow changes back to [dbo].[ServiceRequests], whose rows
 * are identified by serviceRequestId together with organizationId. Generate attaches insert,
 * update and delete commands. The first two take the key pair plus twelve data parameters, and
 * delete takes only the key pair. Each parameter reads the DataRow column named in SourceColumn
 * when the adapter's Update runs, so the DataTable must use organizationId, not orgId, for the
 * organization column. No select command or connection is set here.
 */
using System.Data;
using System.Data.SqlClient;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Service
{
    /// <summary>
    /// DataAdapter for the ServiceRequests table
    /// </summary>
    public static class ServiceRequestsDataAdapter
    {
        /// <summary>
        /// Generates a data adapter
        /// </summary>
        public static SqlDataAdapter Generate()
        {
            // Update routes added rows to InsertCommand, modified rows to UpdateCommand and
            // deleted rows to DeleteCommand. A connection must be placed on these commands first.
            return new SqlDataAdapter()
            {
                InsertCommand = GenerateInsert(),
                UpdateCommand = GenerateUpdate(),
                DeleteCommand = GenerateDelete()
            };
        }

        private static SqlCommand GenerateInsert()
        {
            // Fourteen columns are inserted, 2 key plus 12 data, so serviceRequestId,
            // organizationId and number all take their values from the row.
            SqlCommand insert = new SqlCommand()
            {
                CommandType = CommandType.Text,
                CommandText = @"
                INSERT INTO [dbo].[ServiceRequests]
                    ([serviceRequestId]
                    ,[organizationId]
                    ,[requestedById]
                    ,[inventoryKey]
                    ,[descriptionId]
                    ,[priorityLevelId]
                    ,[note]
                    ,[statusId]
                    ,[number]
                    ,[createdOn]
                    ,[createdById]
                    ,[modifiedOn]
                    ,[modifiedById]
                    ,[isStandalone])
                VALUES
                    (@serviceRequestId
                    ,@organizationId
                    ,@requestedById
                    ,@inventoryKey
                    ,@descriptionId
                    ,@priorityLevelId
                    ,@note
                    ,@statusId
                    ,@number
                    ,@createdOn
                    ,@createdById
                    ,@modifiedOn
                    ,@modifiedById
                    ,@isStandalone)
                "
            };

            // Each helper builds new SqlParameter objects because one parameter can belong to only
            // one collection. SqlClient binds them by name, so the order of the ranges does not
            // matter.
            insert.Parameters.AddRange(PrimaryKeyColumnParams());
            insert.Parameters.AddRange(DataColumnParams());

            return insert;
        }

        private static SqlCommand GenerateUpdate()
        {
            // All twelve data columns are overwritten, createdOn and createdById included, so the
            // row must still carry its original creation values. organizationId is only matched,
            // never changed.
            SqlCommand update = new SqlCommand()
            {
                CommandType = CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[ServiceRequests]
                SET
                    [requestedById] = @requestedById
                    ,[inventoryKey] = @inventoryKey
                    ,[descriptionId] = @descriptionId
                    ,[priorityLevelId] = @priorityLevelId
                    ,[note] = @note
                    ,[statusId] = @statusId
                    ,[number] = @number
                    ,[createdOn] = @createdOn
                    ,[createdById] = @createdById
                    ,[modifiedOn] = @modifiedOn
                    ,[modifiedById] = @modifiedById
                    ,[isStandalone] = @isStandalone
                WHERE
                    [serviceRequestId] = @serviceRequestId
                    AND [organizationId] = @organizationId
                "
            };

            // If no row matches both key values, the adapter sees zero affected rows and throws
            // DBConcurrencyException unless ContinueUpdateOnError is true.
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
                DELETE FROM [dbo].[ServiceRequests]
                WHERE
                    [serviceRequestId] = @serviceRequestId
                    AND [organizationId] = @organizationId
                "
            };

            // Only the key pair is attached, matching the two placeholders in the WHERE.
            delete.Parameters.AddRange(PrimaryKeyColumnParams());

            return delete;
        }

        private static SqlParameter[] DataColumnParams()
        {
            // Types are not declared, so SqlClient infers each from the row's value at execution.
            // A null column arrives as DBNull and is written as NULL.
            return new SqlParameter[]
            {
                new SqlParameter() { ParameterName = "@requestedById", SourceColumn = "requestedById" },
                new SqlParameter() { ParameterName = "@inventoryKey", SourceColumn = "inventoryKey" },
                new SqlParameter() { ParameterName = "@descriptionId", SourceColumn = "descriptionId" },
                new SqlParameter() { ParameterName = "@priorityLevelId", SourceColumn = "priorityLevelId" },
                new SqlParameter() { ParameterName = "@note", SourceColumn = "note" },
                new SqlParameter() { ParameterName = "@statusId", SourceColumn = "statusId" },
                new SqlParameter() { ParameterName = "@number", SourceColumn = "number" },
                new SqlParameter() { ParameterName = "@createdOn", SourceColumn = "createdOn" },
                new SqlParameter() { ParameterName = "@createdById", SourceColumn = "createdById" },
                new SqlParameter() { ParameterName = "@modifiedOn", SourceColumn = "modifiedOn" },
                new SqlParameter() { ParameterName = "@modifiedById", SourceColumn = "modifiedById" },
                new SqlParameter() { ParameterName = "@isStandalone", SourceColumn = "isStandalone" }
            };
        }

        private static SqlParameter[] PrimaryKeyColumnParams()
        {
            return new SqlParameter[]
            {
                new SqlParameter() { ParameterName = "@serviceRequestId", SourceColumn = "serviceRequestId" },
                new SqlParameter() { ParameterName = "@organizationId", SourceColumn = "organizationId" }
            };
        }
    }
}
