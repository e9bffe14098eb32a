/*
 * Creates a SqlDataAdapter that applies all three kinds of DataTable change to
 * [dbo].[EmployeeCertifications]: added rows are inserted, modified rows updated and deleted rows
 * removed. Generate wires one command per kind. Each command receives its own parameters from
 * PrimaryKeyColumnParams, plus DataColumnParams for insert and update, mapped to same-named
 * DataTable columns. Every statement locates a record by recordId together with organizationId.
 * The table carries no deleted or inactive flag, so removal is a real DELETE.
 */
using System.Data;
using System.Data.SqlClient;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Lists
{
    public static class EmployeeCertificationsDataAdapter
    {
        /// <summary>
        /// The caller gives each command a connection and then passes the table to Update, which
        /// picks the command by each row's RowState.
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
        /// Writes all 13 columns from the row, so recordId must be set beforehand. certificationId
        /// and employeeId are stored as given, with no lookup in this code.
        /// </summary>
        private static SqlCommand GenerateInsert()
        {
            var command = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                INSERT INTO [dbo].[EmployeeCertifications]
                    ([recordId]
                    ,[organizationId]
                    ,[certificationId]
                    ,[certificationNumber]
                    ,[employeeId]
                    ,[certifiedOn]
                    ,[expiresOn]
                    ,[createdById]
                    ,[createdBy]
                    ,[createdOn]
                    ,[modifiedById]
                    ,[modifiedBy]
                    ,[modifiedOn])
                VALUES
                    (@recordId
                    ,@organizationId
                    ,@certificationId
                    ,@certificationNumber
                    ,@employeeId
                    ,@certifiedOn
                    ,@expiresOn
                    ,@createdById
                    ,@createdBy
                    ,@createdOn
                    ,@modifiedById
                    ,@modifiedBy
                    ,@modifiedOn)
                ",
            };
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            command.Parameters.AddRange(DataColumnParams());

            return command;
        }

        /// <summary>
        /// Replaces every data column, including the creation fields, for the record whose current
        /// recordId and organizationId match. The keys themselves are never changed by this
        /// statement.
        /// </summary>
        private static SqlCommand GenerateUpdate()
        {
            var command = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[EmployeeCertifications]
                SET
                    [certificationId] = @certificationId
                    ,[certificationNumber] = @certificationNumber
                    ,[employeeId] = @employeeId
                    ,[certifiedOn] = @certifiedOn
                    ,[expiresOn] = @expiresOn
                    ,[createdById] = @createdById
                    ,[createdBy] = @createdBy
                    ,[createdOn] = @createdOn
                    ,[modifiedById] = @modifiedById
                    ,[modifiedBy] = @modifiedBy
                    ,[modifiedOn] = @modifiedOn
                WHERE
                    [recordId] = @recordId
                    AND [organizationId] = @organizationId
                ",
            };
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            command.Parameters.AddRange(DataColumnParams());

            return command;
        }

        /// <summary>
        /// Deleted rows have no Current version, so for this command the adapter reads the key
        /// parameters from the row's Original values. For example, a row loaded with recordId 7 and
        /// then deleted yields a DELETE for recordId 7. If no record matches, Update throws a
        /// DBConcurrencyException.
        /// </summary>
        private static SqlCommand GenerateDelete()
        {
            var command = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                DELETE FROM [dbo].[EmployeeCertifications]
                WHERE
                    [recordId] = @recordId
                    AND [organizationId] = @organizationId
                ",
            };
            // Only the two key parameters are attached, since the statement references no other
            // placeholder.
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            return command;
        }

        /// <summary>
        /// Builds new instances on each call. Insert and update each need their own, because a
        /// SqlParameter already in one collection cannot join another.
        /// </summary>
        private static SqlParameter[] DataColumnParams()
        {
            // certifiedOn and expiresOn get no explicit type, so a DateTime cell is sent with a
            // date type inferred by SqlClient.
            return new[]
            {
                        new SqlParameter
                        {
                            ParameterName = "@certificationId",
                            SourceColumn = "certificationId",
                        },
                        new SqlParameter
                        {
                            ParameterName = "@certificationNumber",
                            SourceColumn = "certificationNumber",
                        },
                        new SqlParameter
                        {
                            ParameterName = "@employeeId",
                            SourceColumn = "employeeId",
                        },
                        new SqlParameter
                        {
                            ParameterName = "@certifiedOn",
                            SourceColumn = "certifiedOn",
                        },
                        new SqlParameter
                        {
                            ParameterName = "@expiresOn",
                            SourceColumn = "expiresOn",
                        },
                        new SqlParameter
                        {
                            ParameterName = "@createdById",
                            SourceColumn = "createdById",
                        },
                        new SqlParameter
                        {
                            ParameterName = "@createdBy",
                            SourceColumn = "createdBy",
                        },
                        new SqlParameter
                        {
                            ParameterName = "@createdOn",
                            SourceColumn = "createdOn",
                        },
                        new SqlParameter
                        {
                            ParameterName = "@modifiedById",
                            SourceColumn = "modifiedById",
                        },
                        new SqlParameter
                        {
                            ParameterName = "@modifiedBy",
                            SourceColumn = "modifiedBy",
                        },
                        new SqlParameter
                        {
                            ParameterName = "@modifiedOn",
                            SourceColumn = "modifiedOn",
                        },
            };
        }

        /// <summary>
        /// These key parameters serve all three statements. Each call returns new instances, so the
        /// delete command's copies are separate from the others.
        /// </summary>
        private static SqlParameter[] PrimaryKeyColumnParams()
        {
            return new[]
            {
                        new SqlParameter
                        {
                            ParameterName = "@recordId",
                            SourceColumn = "recordId",
                        },
                        new SqlParameter
                        {
                            ParameterName = "@organizationId",
                            SourceColumn = "organizationId",
                        },
            };
        }
    }
}
