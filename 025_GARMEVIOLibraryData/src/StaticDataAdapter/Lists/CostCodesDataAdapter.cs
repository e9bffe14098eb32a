/*
 * Writes the changes in a cost-code DataTable to [dbo].[CostCodes] through a SqlDataAdapter that
 * carries an insert command and an update command. Each row is identified by costCodeId together
 * with organizationId. Those two parameters come from one helper, and the twelve data parameters
 * come from another, each bound to a DataTable column through its SourceColumn. Both statements
 * normalise codeGroup in SQL, so an empty string is stored as NULL. The adapter's Update picks the
 * INSERT for added rows and the UPDATE for modified ones.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using GARMEVIO.Library.Data.Model;
using GARMEVIO.Library.Database;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Lists {
    #region CostCodes

    public static class CostCodesDataAdapter {

        /// <summary>
        /// A new adapter is returned on each call with no connection attached. The caller must
        /// assign one to each command before passing a table to Update.
        /// </summary>
        public static SqlDataAdapter Generate() => new SqlDataAdapter {
            InsertCommand = GenerateInsert(),
            UpdateCommand = GenerateUpdate()
        };

        static SqlCommand GenerateInsert() {
            // The last VALUES entry turns an empty codeGroup into NULL. A value of '' gives NULL.
            // A NULL codeGroup makes the comparison unknown, so IIF falls through to @codeGroup,
            // which is also NULL. Because SQL Server pads trailing spaces when comparing strings,
            // a codeGroup made only of spaces also becomes NULL. Any other text, such as 'A1', is
            // stored as given.
            var command = new SqlCommand {
                CommandType = CommandType.Text,
                CommandText = @"
                INSERT INTO [dbo].[CostCodes]
                    ([costCodeId]
                    ,[organizationId]
                    ,[costCodeNumber]
                    ,[description]
                    ,[createdById]
                    ,[createdBy]
                    ,[createdOn]
                    ,[modifiedById]
                    ,[modifiedBy]
                    ,[modifiedOn]
                    ,[deleted]
                    ,[inactive]
                    ,[costCenterId]
                    ,[codeGroup])
                VALUES
                    (@costCodeId
                    ,@organizationId
                    ,@costCodeNumber
                    ,@description
                    ,@createdById
                    ,@createdBy
                    ,@createdOn
                    ,@modifiedById
                    ,@modifiedBy
                    ,@modifiedOn
                    ,@deleted
                    ,@inactive
                    ,@costCenterId
                    ,IIF(@codeGroup = '', null, @codeGroup))
                "
            };

            // The 2 key and 12 data parameters match the 14 inserted columns. The helpers build
            // new instances each time because one SqlParameter cannot be added to two commands.
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            command.Parameters.AddRange(DataColumnParams());

            return command;
        }

        static SqlCommand GenerateUpdate() {
            // The codeGroup assignment applies the same IIF rule as the insert, so saving a row
            // whose codeGroup is '' clears the column to NULL instead of storing an empty string.
            // The creation fields are also rewritten from the row. If the costCodeId and
            // organizationId pair matches no stored row, zero rows are affected and Update raises
            // a DBConcurrencyException by default.
            var command = new SqlCommand {
                CommandType = CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[CostCodes]
                SET
                    [costCodeNumber] = @costCodeNumber
                    ,[description] = @description
                    ,[createdById] = @createdById
                    ,[createdBy] = @createdBy
                    ,[createdOn] = @createdOn
                    ,[modifiedById] = @modifiedById
                    ,[modifiedBy] = @modifiedBy
                    ,[modifiedOn] = @modifiedOn
                    ,[deleted] = @deleted
                    ,[inactive] = @inactive
                    ,[costCenterId] = @costCenterId
                    ,[codeGroup] = IIF(@codeGroup = '', null, @codeGroup)
                WHERE
                    [costCodeId] = @costCodeId
                    AND [organizationId] = @organizationId
                "
            };

            // The key parameters here serve only the WHERE clause, so an update never rewrites
            // costCodeId or organizationId.
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            command.Parameters.AddRange(DataColumnParams());

            return command;
        }

        static SqlCommand GenerateDelete() {
            var command = new SqlCommand {
                CommandType = CommandType.Text,
                CommandText = @"
                DELETE FROM [dbo].[CostCodes]
                WHERE
                    [costCodeId] = @costCodeId
                    AND [organizationId] = @organizationId
                "
            };

            command.Parameters.AddRange(PrimaryKeyColumnParams());
            return command;
        }

        /// <summary>
        /// The names must match the placeholders in the SQL text, because SqlClient binds by name.
        /// No SqlDbType is set, so each type is inferred from the row value, and a DBNull cell is
        /// sent as NULL.
        /// </summary>
        static SqlParameter[] DataColumnParams() => new[] {
                new SqlParameter { ParameterName = "@costCodeNumber", SourceColumn = nameof(CostCode.costCodeNumber) }
                ,new SqlParameter { ParameterName = "@description", SourceColumn = nameof(CostCode.description) }
                ,new SqlParameter { ParameterName = "@createdById", SourceColumn = nameof(CostCode.createdById) }
                ,new SqlParameter { ParameterName = "@createdBy", SourceColumn = nameof(CostCode.createdBy) }
                ,new SqlParameter { ParameterName = "@createdOn", SourceColumn = nameof(CostCode.createdOn) }
                ,new SqlParameter { ParameterName = "@modifiedById", SourceColumn = nameof(CostCode.modifiedById) }
                ,new SqlParameter { ParameterName = "@modifiedBy", SourceColumn = nameof(CostCode.modifiedBy) }
                ,new SqlParameter { ParameterName = "@modifiedOn", SourceColumn = nameof(CostCode.modifiedOn) }
                ,new SqlParameter { ParameterName = "@deleted", SourceColumn = nameof(CostCode.deleted) }
                ,new SqlParameter { ParameterName = "@inactive", SourceColumn = nameof(CostCode.inactive) }
                ,new SqlParameter { ParameterName = "@costCenterId", SourceColumn = nameof(CostCode.costCenterId) }
                ,new SqlParameter { ParameterName = "@codeGroup", SourceColumn = nameof(CostCode.codeGroup) }
            };

        /// <summary>
        /// These two are kept apart from the data columns so they can be added to every command
        /// without appearing in the UPDATE's SET list.
        /// </summary>
        static SqlParameter[] PrimaryKeyColumnParams() => new[] {
                new SqlParameter { ParameterName = "@costCodeId", SourceColumn = nameof(CostCode.costCodeId) }
                ,new SqlParameter { ParameterName = "@organizationId", SourceColumn = nameof(CostCode.organizationId) }
            };

    }

    #endregion CostCodes


}
