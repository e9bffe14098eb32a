/*
 * Maps a DataTable of certifications onto [dbo].[Certifications] through a SqlDataAdapter that
 * carries an insert command and an update command. Rows are matched by the pair certificationId
 * and organizationId. One helper supplies the parameters for that pair and another supplies the
 * thirteen other columns, and each parameter's SourceColumn names the DataTable column it reads.
 * When the changed table is passed to Update, added rows run the INSERT and modified rows run the
 * UPDATE. The deleted and inactive values travel as ordinary data columns.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using GARMEVIO.Library.Data.Model;
using GARMEVIO.Library.Database;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Lists {
    #region Certifications

    public static class CertificationsDataAdapter {

        /// <summary>
        /// The returned adapter has no SelectCommand and no connection, so it can only write
        /// changes. The caller must give each command a connection before calling Update.
        /// </summary>
        public static SqlDataAdapter Generate() => new SqlDataAdapter {
            InsertCommand = GenerateInsert(),
            UpdateCommand = GenerateUpdate()
        };

        static SqlCommand GenerateInsert() {
            var command = new SqlCommand {
                CommandType = CommandType.Text,
                CommandText = @"
                INSERT INTO [dbo].[Certifications]
                    ([certificationId]
                    ,[certificationNumber]
                    ,[organizationId]
                    ,[description]
                    ,[renewValue]
                    ,[renewUnitOfTime]
                    ,[notes]
                    ,[createdById]
                    ,[createdBy]
                    ,[createdOn]
                    ,[modifiedById]
                    ,[modifiedOn]
                    ,[modifiedBy]
                    ,[deleted]
                    ,[inactive])
                VALUES
                    (@certificationId
                    ,@certificationNumber
                    ,@organizationId
                    ,@description
                    ,@renewValue
                    ,@renewUnitOfTime
                    ,@notes
                    ,@createdById
                    ,@createdBy
                    ,@createdOn
                    ,@modifiedById
                    ,@modifiedOn
                    ,@modifiedBy
                    ,@deleted
                    ,@inactive)
                "
            };

            // Both helpers are called fresh here because a SqlParameter instance cannot sit in two
            // commands' collections at once. The insert needs 2 key parameters plus 13 data
            // parameters to fill its 15 columns.
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            command.Parameters.AddRange(DataColumnParams());

            return command;
        }

        /// <summary>
        /// The SET list covers every non-key column, including createdById, createdBy and
        /// createdOn, so the stored creation fields take whatever values the row currently holds.
        /// The key pair only selects the row. If a modified row's certificationId is stored under a
        /// different organizationId, the UPDATE matches nothing, and Update raises a
        /// DBConcurrencyException by default.
        /// </summary>
        static SqlCommand GenerateUpdate() {
            var command = new SqlCommand {
                CommandType = CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[Certifications]
                SET
                    [certificationNumber] = @certificationNumber
                    ,[description] = @description
                    ,[renewValue] = @renewValue
                    ,[renewUnitOfTime] = @renewUnitOfTime
                    ,[notes] = @notes
                    ,[createdById] = @createdById
                    ,[createdBy] = @createdBy
                    ,[createdOn] = @createdOn
                    ,[modifiedById] = @modifiedById
                    ,[modifiedOn] = @modifiedOn
                    ,[modifiedBy] = @modifiedBy
                    ,[deleted] = @deleted
                    ,[inactive] = @inactive
                WHERE
                    [certificationId] = @certificationId
                    AND [organizationId] = @organizationId
                "
            };

            // The same two helpers are used as for the insert. The key parameters end up bound
            // only in the WHERE clause, and the data parameters only in the SET list.
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            command.Parameters.AddRange(DataColumnParams());

            return command;
        }

        static SqlCommand GenerateDelete() {
            var command = new SqlCommand {
                CommandType = CommandType.Text,
                CommandText = @"
                DELETE FROM [dbo].[Certifications]
                WHERE
                    [certificationId] = @certificationId
                    AND [organizationId] = @organizationId
                "
            };

            command.Parameters.AddRange(PrimaryKeyColumnParams());
            return command;
        }

        /// <summary>
        /// Each name carries the @ prefix to match its placeholder in the SQL text. SqlClient binds
        /// parameters by name, so the order of this array need not follow the column order. No
        /// SqlDbType is given, so types are inferred from each row's values, and a DBNull cell
        /// becomes NULL.
        /// </summary>
        static SqlParameter[] DataColumnParams() => new[] {
                new SqlParameter { ParameterName = "@certificationNumber", SourceColumn = nameof(Certification.certificationNumber) }
                ,new SqlParameter { ParameterName = "@description", SourceColumn = nameof(Certification.description) }
                ,new SqlParameter { ParameterName = "@renewValue", SourceColumn = nameof(Certification.renewValue) }
                ,new SqlParameter { ParameterName = "@renewUnitOfTime", SourceColumn = nameof(Certification.renewUnitOfTime) }
                ,new SqlParameter { ParameterName = "@notes", SourceColumn = nameof(Certification.notes) }
                ,new SqlParameter { ParameterName = "@createdById", SourceColumn = nameof(Certification.createdById) }
                ,new SqlParameter { ParameterName = "@createdBy", SourceColumn = nameof(Certification.createdBy) }
                ,new SqlParameter { ParameterName = "@createdOn", SourceColumn = nameof(Certification.createdOn) }
                ,new SqlParameter { ParameterName = "@modifiedById", SourceColumn = nameof(Certification.modifiedById) }
                ,new SqlParameter { ParameterName = "@modifiedOn", SourceColumn = nameof(Certification.modifiedOn) }
                ,new SqlParameter { ParameterName = "@modifiedBy", SourceColumn = nameof(Certification.modifiedBy) }
                ,new SqlParameter { ParameterName = "@deleted", SourceColumn = nameof(Certification.deleted) }
                ,new SqlParameter { ParameterName = "@inactive", SourceColumn = nameof(Certification.inactive) }
            };

        /// <summary>
        /// This pair is the whole row identity for both statements. Changing organizationId in a
        /// DataTable row therefore points the UPDATE at a different stored row rather than moving
        /// the existing one.
        /// </summary>
        static SqlParameter[] PrimaryKeyColumnParams() => new[] {
                new SqlParameter { ParameterName = "@certificationId", SourceColumn = nameof(Certification.certificationId) }
                ,new SqlParameter { ParameterName = "@organizationId", SourceColumn = nameof(Certification.organizationId) }
            };

    }

    #endregion Certifications


}
