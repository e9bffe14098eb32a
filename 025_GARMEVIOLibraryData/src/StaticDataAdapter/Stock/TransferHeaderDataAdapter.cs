/*
 * Builds a SqlDataAdapter that saves rows of a stock-transfer header DataTable into the
 * TransferHeader table. Rows are keyed by the pair transferId and organizationId. Generate
 * attaches an insert command and an update command, and each is filled from two helpers: one
 * returns the two key parameters and the other returns the twenty-six data parameters. Every
 * parameter names its source DataTable column, so during the adapter's Update each added or
 * modified row's values are copied into the placeholders of the matching command.
 */
namespace GARMEVIO.Library.Data.StaticDataAdapter.Stock
{
    using System.Data;
    using System.Data.SqlClient;

    public static class TransferHeaderDataAdapter
    {
        /// <summary>
        /// Only InsertCommand and UpdateCommand are set, so the adapter has commands for added and
        /// modified rows only. As with the other adapters, the caller must supply a connection to
        /// each command before calling Update.
        /// </summary>
        public static SqlDataAdapter Generate()
        {
            return new SqlDataAdapter
            {
                InsertCommand = GenerateInsert(),
                UpdateCommand = GenerateUpdate()
            };
        }

        private static SqlCommand GenerateInsert()
        {
            // The insert list has 28 columns, made up of the 2 key parameters plus 26 data
            // parameters. Each placeholder name must match a ParameterName exactly, because
            // SqlClient binds by name, not by position.
            var cmd = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                INSERT INTO [dbo].[TransferHeader]
                    ([transferId]
                    ,[organizationId]
                    ,[stockpointId]
                    ,[transferNumber]
                    ,[twEntityIdFrom]
                    ,[twEntityFrom]
                    ,[twEntityIdTo]
                    ,[twEntityTo]
                    ,[costCenterIdFrom]
                    ,[costCenterFrom]
                    ,[costCenterIdTo]
                    ,[costCenterTo]
                    ,[costCodeIdFrom]
                    ,[costCodeIdTo]
                    ,[costCodeTo]
                    ,[assignedById]
                    ,[assignedBy]
                    ,[assignmentDate]
                    ,[deliveredById]
                    ,[deliveredBy]
                    ,[returnDate]
                    ,[notes]
                    ,[docNumber]
                    ,[createdOn]
                    ,[deleted]
                    ,[inactive]
                    ,[sourceId]
                    ,[ResponsiblePartyId])
                VALUES
                    (@transferId
                    ,@organizationId
                    ,@stockpointId
                    ,@transferNumber
                    ,@twEntityIdFrom
                    ,@twEntityFrom
                    ,@twEntityIdTo
                    ,@twEntityTo
                    ,@costCenterIdFrom
                    ,@costCenterFrom
                    ,@costCenterIdTo
                    ,@costCenterTo
                    ,@costCodeIdFrom
                    ,@costCodeIdTo
                    ,@costCodeTo
                    ,@assignedById
                    ,@assignedBy
                    ,@assignmentDate
                    ,@deliveredById
                    ,@deliveredBy
                    ,@returnDate
                    ,@notes
                    ,@docNumber
                    ,@createdOn
                    ,@deleted
                    ,@inactive
                    ,@sourceId
                    ,@ResponsiblePartyId)
                "
            };
            // The key parameters and data parameters come from separate calls, so this command
            // owns fresh instances that no other command holds.
            cmd.Parameters.AddRange(PrimaryKeyColumnParams());
            cmd.Parameters.AddRange(DataColumnParams());
            return cmd;
        }

        private static SqlCommand GenerateUpdate()
        {
            // transferId and organizationId are not in the SET list because together they identify
            // the row. For example, a row with transferId T under organization A updates only the
            // stored row that has both values, and it never touches T under another organization.
            var cmd = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[TransferHeader]
                SET
                    [stockpointId] = @stockpointId
                    ,[transferNumber] = @transferNumber
                    ,[twEntityIdFrom] = @twEntityIdFrom
                    ,[twEntityFrom] = @twEntityFrom
                    ,[twEntityIdTo] = @twEntityIdTo
                    ,[twEntityTo] = @twEntityTo
                    ,[costCenterIdFrom] = @costCenterIdFrom
                    ,[costCenterFrom] = @costCenterFrom
                    ,[costCenterIdTo] = @costCenterIdTo
                    ,[costCenterTo] = @costCenterTo
                    ,[costCodeIdFrom] = @costCodeIdFrom
                    ,[costCodeIdTo] = @costCodeIdTo
                    ,[costCodeTo] = @costCodeTo
                    ,[assignedById] = @assignedById
                    ,[assignedBy] = @assignedBy
                    ,[assignmentDate] = @assignmentDate
                    ,[deliveredById] = @deliveredById
                    ,[deliveredBy] = @deliveredBy
                    ,[returnDate] = @returnDate
                    ,[notes] = @notes
                    ,[docNumber] = @docNumber
                    ,[createdOn] = @createdOn
                    ,[deleted] = @deleted
                    ,[inactive] = @inactive
                    ,[sourceId] = @sourceId
                    ,[ResponsiblePartyId] = @ResponsiblePartyId
                WHERE
                    [transferId] = @transferId
                    AND [organizationId] = @organizationId
                "
            };
            // Both key parameters must be present, because the WHERE clause references @transferId
            // and @organizationId. If no stored row has that pair, zero rows are affected and the
            // adapter raises a DBConcurrencyException.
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
                DELETE FROM [dbo].[TransferHeader]
                WHERE
                    [transferId] = @transferId
                    AND [organizationId] = @organizationId
                "
            };
            cmd.Parameters.AddRange(PrimaryKeyColumnParams());
            return cmd;
        }

        /// <summary>
        /// These parameters cover every column except the two keys. Because createdOn, deleted and
        /// inactive are included, an update copies those values from the row as they stand. No
        /// DbType or Size is given, so each type is inferred from the row value, and DBNull is sent
        /// as NULL.
        /// </summary>
        private static SqlParameter[] DataColumnParams()
        {
            return new[]
            {
                new SqlParameter{ ParameterName = "@stockpointId", SourceColumn = "stockpointId" },
                new SqlParameter{ ParameterName = "@transferNumber", SourceColumn = "transferNumber" },
                new SqlParameter{ ParameterName = "@twEntityIdFrom", SourceColumn = "twEntityIdFrom" },
                new SqlParameter{ ParameterName = "@twEntityFrom", SourceColumn = "twEntityFrom" },
                new SqlParameter{ ParameterName = "@twEntityIdTo", SourceColumn = "twEntityIdTo" },
                new SqlParameter{ ParameterName = "@twEntityTo", SourceColumn = "twEntityTo" },
                new SqlParameter{ ParameterName = "@costCenterIdFrom", SourceColumn = "costCenterIdFrom" },
                new SqlParameter{ ParameterName = "@costCenterFrom", SourceColumn = "costCenterFrom" },
                new SqlParameter{ ParameterName = "@costCenterIdTo", SourceColumn = "costCenterIdTo" },
                new SqlParameter{ ParameterName = "@costCenterTo", SourceColumn = "costCenterTo" },
                new SqlParameter{ ParameterName = "@costCodeIdFrom", SourceColumn = "costCodeIdFrom" },
                new SqlParameter{ ParameterName = "@costCodeIdTo", SourceColumn = "costCodeIdTo" },
                new SqlParameter{ ParameterName = "@costCodeTo", SourceColumn = "costCodeTo" },
                new SqlParameter{ ParameterName = "@assignedById", SourceColumn = "assignedById" },
                new SqlParameter{ ParameterName = "@assignedBy", SourceColumn = "assignedBy" },
                new SqlParameter{ ParameterName = "@assignmentDate", SourceColumn = "assignmentDate" },
                new SqlParameter{ ParameterName = "@deliveredById", SourceColumn = "deliveredById" },
                new SqlParameter{ ParameterName = "@deliveredBy", SourceColumn = "deliveredBy" },
                new SqlParameter{ ParameterName = "@returnDate", SourceColumn = "returnDate" },
                new SqlParameter{ ParameterName = "@notes", SourceColumn = "notes" },
                new SqlParameter{ ParameterName = "@docNumber", SourceColumn = "docNumber" },
                new SqlParameter{ ParameterName = "@createdOn", SourceColumn = "createdOn" },
                new SqlParameter{ ParameterName = "@deleted", SourceColumn = "deleted" },
                new SqlParameter{ ParameterName = "@inactive", SourceColumn = "inactive" },
                new SqlParameter{ ParameterName = "@sourceId", SourceColumn = "sourceId" },
                new SqlParameter{ ParameterName = "@ResponsiblePartyId", SourceColumn = "ResponsiblePartyId" },
            };
        }

        /// <summary>
        /// Returns the composite key as two parameters. Each call creates new instances, which is
        /// needed because a parameter may belong to only one command's collection.
        /// </summary>
        private static SqlParameter[] PrimaryKeyColumnParams()
        {
            return new[]
            {
                new SqlParameter{ ParameterName = "@transferId", SourceColumn = "transferId" },
                new SqlParameter{ ParameterName = "@organizationId", SourceColumn = "organizationId" },
            };
        }
    }
}
