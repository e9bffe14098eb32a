/*
 * Writes added, changed and removed rows of a template-header DataTable to [dbo].[TemplateHeader]
 * through a SqlDataAdapter that holds insert, update and delete commands. Each row is identified
 * by TemplateHeaderId together with organizationId. Those parameters come from one helper, and the
 * eleven data columns come from another. Each parameter reads its value from the DataTable column
 * named in SourceColumn. The adapter's Update picks the command from each row's state and runs one
 * statement per row.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using GARMEVIO.Library.Data.Model;
using GARMEVIO.Library.Database;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Pick {
    #region TemplateHeader

    public static class TemplateHeaderDataAdapter {

        /// <summary>
        /// Insert, update and delete commands are attached, so rows marked deleted in the table
        /// are removed through GenerateDelete.
        /// </summary>
        public static SqlDataAdapter Generate() => new SqlDataAdapter {
            InsertCommand = GenerateInsert(),
            UpdateCommand = GenerateUpdate(),
            DeleteCommand = GenerateDelete()
        };

        /// <summary>
        /// The insert binds 2 key parameters and 11 data parameters, one for each of the 13 columns
        /// listed. A new column must be added both to this SQL and to DataColumnParams.
        /// </summary>
        static SqlCommand GenerateInsert() {
            var command = new SqlCommand {
                CommandType = CommandType.Text,
                CommandText = @"
                INSERT INTO [dbo].[TemplateHeader]
                    ([TemplateHeaderId]
                    ,[organizationId]
                    ,[TemplateNumber]
                    ,[CategoryId]
                    ,[TemplateTypeId]
                    ,[DescriptionId]
                    ,[Notes]
                    ,[CreatedById]
                    ,[CreatedBy]
                    ,[CreatedOn]
                    ,[ModifiedById]
                    ,[ModifiedBy]
                    ,[ModifiedOn])
                VALUES
                    (@TemplateHeaderId
                    ,@organizationId
                    ,@TemplateNumber
                    ,@CategoryId
                    ,@TemplateTypeId
                    ,@DescriptionId
                    ,@Notes
                    ,@CreatedById
                    ,@CreatedBy
                    ,@CreatedOn
                    ,@ModifiedById
                    ,@ModifiedBy
                    ,@ModifiedOn)
                "
            };

            // Each helper call returns new SqlParameter instances, because a parameter already in
            // one command's collection cannot be added to another.
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            command.Parameters.AddRange(DataColumnParams());

            return command;
        }

        static SqlCommand GenerateUpdate() {
            // The key pair appears only in the WHERE clause, so neither TemplateHeaderId nor
            // organizationId can be changed by an update. The creation fields are rewritten from
            // the row's current values along with everything else. If the row's key matches
            // nothing stored, zero rows are affected and Update raises a DBConcurrencyException by
            // default.
            var command = new SqlCommand {
                CommandType = CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[TemplateHeader]
                SET
                    [TemplateNumber] = @TemplateNumber
                    ,[CategoryId] = @CategoryId
                    ,[TemplateTypeId] = @TemplateTypeId
                    ,[DescriptionId] = @DescriptionId
                    ,[Notes] = @Notes
                    ,[CreatedById] = @CreatedById
                    ,[CreatedBy] = @CreatedBy
                    ,[CreatedOn] = @CreatedOn
                    ,[ModifiedById] = @ModifiedById
                    ,[ModifiedBy] = @ModifiedBy
                    ,[ModifiedOn] = @ModifiedOn
                WHERE
                    [TemplateHeaderId] = @TemplateHeaderId
                    AND [organizationId] = @organizationId
                "
            };

            // The same helpers are used as for the insert. Names are bound to placeholders, not
            // positions, so where a parameter sits in the collection makes no difference.
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            command.Parameters.AddRange(DataColumnParams());

            return command;
        }

        static SqlCommand GenerateDelete() {
            var command = new SqlCommand {
                CommandType = CommandType.Text,
                CommandText = @"
                DELETE FROM [dbo].[TemplateHeader]
                WHERE
                    [TemplateHeaderId] = @TemplateHeaderId
                    AND [organizationId] = @organizationId
                "
            };

            // Only the key pair is added, since the DELETE reads nothing else from the row. Both
            // values must match, so a row under another organizationId is left untouched.
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            return command;
        }

        /// <summary>
        /// Names keep the casing used in the SQL placeholders, and SourceColumn must match the
        /// DataTable's column names. No SqlDbType is set, so types are inferred from the row
        /// values, and a DBNull cell is sent as NULL.
        /// </summary>
        static SqlParameter[] DataColumnParams() => new[] {
                new SqlParameter { ParameterName = "@TemplateNumber", SourceColumn = nameof(TemplateHeader.TemplateNumber) }
                ,new SqlParameter { ParameterName = "@CategoryId", SourceColumn = nameof(TemplateHeader.CategoryId) }
                ,new SqlParameter { ParameterName = "@TemplateTypeId", SourceColumn = nameof(TemplateHeader.TemplateTypeId) }
                ,new SqlParameter { ParameterName = "@DescriptionId", SourceColumn = nameof(TemplateHeader.DescriptionId) }
                ,new SqlParameter { ParameterName = "@Notes", SourceColumn = nameof(TemplateHeader.Notes) }
                ,new SqlParameter { ParameterName = "@CreatedById", SourceColumn = nameof(TemplateHeader.CreatedById) }
                ,new SqlParameter { ParameterName = "@CreatedBy", SourceColumn = nameof(TemplateHeader.CreatedBy) }
                ,new SqlParameter { ParameterName = "@CreatedOn", SourceColumn = nameof(TemplateHeader.CreatedOn) }
                ,new SqlParameter { ParameterName = "@ModifiedById", SourceColumn = nameof(TemplateHeader.ModifiedById) }
                ,new SqlParameter { ParameterName = "@ModifiedBy", SourceColumn = nameof(TemplateHeader.ModifiedBy) }
                ,new SqlParameter { ParameterName = "@ModifiedOn", SourceColumn = nameof(TemplateHeader.ModifiedOn) }
            };

        /// <summary>
        /// The two key parameters are shared by all three commands.
        /// </summary>
        static SqlParameter[] PrimaryKeyColumnParams() => new[] {
                new SqlParameter { ParameterName = "@TemplateHeaderId", SourceColumn = nameof(TemplateHeader.TemplateHeaderId) }
                ,new SqlParameter { ParameterName = "@organizationId", SourceColumn = nameof(TemplateHeader.organizationId) }
            };

    }

    #endregion TemplateHeader


}
