/*
 * Writes template-line rows from a DataTable to [dbo].[TemplateLines] through a SqlDataAdapter
 * that holds insert, update and delete commands. A line is identified by TemplateLineId alone, and
 * TemplateHeaderId is handled as ordinary data. One helper supplies the single key parameter, and
 * another supplies the ten data parameters, each bound to a DataTable column through SourceColumn.
 * The adapter's Update runs the command that fits each row's state.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using GARMEVIO.Library.Data.Model;
using GARMEVIO.Library.Database;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Pick {
    #region TemplateLines

    public static class TemplateLinesDataAdapter {

        /// <summary>
        /// Removing a line through this adapter runs the DeleteCommand, keyed by TemplateLineId.
        /// </summary>
        public static SqlDataAdapter Generate() => new SqlDataAdapter {
            InsertCommand = GenerateInsert(),
            UpdateCommand = GenerateUpdate(),
            DeleteCommand = GenerateDelete()
        };

        /// <summary>
        /// The INSERT lists 11 columns, which match the 1 key parameter plus the 10 data parameters
        /// added below. No organization column is written for a line.
        /// </summary>
        static SqlCommand GenerateInsert() {
            var command = new SqlCommand {
                CommandType = CommandType.Text,
                CommandText = @"
                INSERT INTO [dbo].[TemplateLines]
                    ([TemplateLineId]
                    ,[TemplateHeaderId]
                    ,[MasterId]
                    ,[Quantity]
                    ,[IsGeneric]
                    ,[CreatedById]
                    ,[CreatedBy]
                    ,[CreatedOn]
                    ,[ModifiedById]
                    ,[ModifiedBy]
                    ,[ModifiedOn])
                VALUES
                    (@TemplateLineId
                    ,@TemplateHeaderId
                    ,@MasterId
                    ,@Quantity
                    ,@IsGeneric
                    ,@CreatedById
                    ,@CreatedBy
                    ,@CreatedOn
                    ,@ModifiedById
                    ,@ModifiedBy
                    ,@ModifiedOn)
                "
            };

            // New parameter instances come from each helper call, because a SqlParameter cannot
            // belong to two commands at once.
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            command.Parameters.AddRange(DataColumnParams());

            return command;
        }

        static SqlCommand GenerateUpdate() {
            // TemplateHeaderId is in the SET list, so saving a row with a changed TemplateHeaderId
            // moves that line to another header. The WHERE clause uses TemplateLineId alone. If
            // that id is not stored, zero rows are affected and Update raises a
            // DBConcurrencyException by default.
            var command = new SqlCommand {
                CommandType = CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[TemplateLines]
                SET
                    [TemplateHeaderId] = @TemplateHeaderId
                    ,[MasterId] = @MasterId
                    ,[Quantity] = @Quantity
                    ,[IsGeneric] = @IsGeneric
                    ,[CreatedById] = @CreatedById
                    ,[CreatedBy] = @CreatedBy
                    ,[CreatedOn] = @CreatedOn
                    ,[ModifiedById] = @ModifiedById
                    ,[ModifiedBy] = @ModifiedBy
                    ,[ModifiedOn] = @ModifiedOn
                WHERE
                    [TemplateLineId] = @TemplateLineId
                "
            };

            // The key parameter is used only in the WHERE clause, so TemplateLineId itself is
            // never rewritten.
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            command.Parameters.AddRange(DataColumnParams());

            return command;
        }

        static SqlCommand GenerateDelete() {
            var command = new SqlCommand {
                CommandType = CommandType.Text,
                CommandText = @"
                DELETE FROM [dbo].[TemplateLines]
                WHERE
                    [TemplateLineId] = @TemplateLineId
                "
            };

            // Only TemplateLineId is bound. The delete removes the line with that id regardless of
            // which header it belongs to.
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            return command;
        }

        /// <summary>
        /// Types are inferred from each row's values because no SqlDbType is set. For example, a
        /// decimal in Quantity is sent as a decimal parameter, and a DBNull cell is sent as NULL.
        /// </summary>
        static SqlParameter[] DataColumnParams() => new[] {
                new SqlParameter { ParameterName = "@TemplateHeaderId", SourceColumn = nameof(TemplateLines.TemplateHeaderId) }
                ,new SqlParameter { ParameterName = "@MasterId", SourceColumn = nameof(TemplateLines.MasterId) }
                ,new SqlParameter { ParameterName = "@Quantity", SourceColumn = nameof(TemplateLines.Quantity) }
                ,new SqlParameter { ParameterName = "@IsGeneric", SourceColumn = nameof(TemplateLines.IsGeneric) }
                ,new SqlParameter { ParameterName = "@CreatedById", SourceColumn = nameof(TemplateLines.CreatedById) }
                ,new SqlParameter { ParameterName = "@CreatedBy", SourceColumn = nameof(TemplateLines.CreatedBy) }
                ,new SqlParameter { ParameterName = "@CreatedOn", SourceColumn = nameof(TemplateLines.CreatedOn) }
                ,new SqlParameter { ParameterName = "@ModifiedById", SourceColumn = nameof(TemplateLines.ModifiedById) }
                ,new SqlParameter { ParameterName = "@ModifiedBy", SourceColumn = nameof(TemplateLines.ModifiedBy) }
                ,new SqlParameter { ParameterName = "@ModifiedOn", SourceColumn = nameof(TemplateLines.ModifiedOn) }
            };

        /// <summary>
        /// The key is a single parameter.
        /// </summary>
        static SqlParameter[] PrimaryKeyColumnParams() => new[] {
                new SqlParameter { ParameterName = "@TemplateLineId", SourceColumn = nameof(TemplateLines.TemplateLineId) }
            };

    }

    #endregion TemplateLines


}
