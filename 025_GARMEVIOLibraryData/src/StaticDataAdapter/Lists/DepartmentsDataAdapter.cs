/*
 * Produces a SqlDataAdapter that saves new and edited department rows from a DataTable into
 * [dbo].[Departments]. Generate wires an INSERT and an UPDATE built from literal SQL. Both take
 * their values through parameters whose SourceColumn names the DataTable column to read. Key
 * parameters come from PrimaryKeyColumnParams and the rest from DataColumnParams. A record is
 * identified by departmentId and organizationId together, and the caller supplies the connection
 * and calls Update.
 */
using System.Data;
using System.Data.SqlClient;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Lists
{
    public static class DepartmentsDataAdapter
    {
        /// <summary>
        /// Each call builds new commands and parameters, so adapters from separate calls share no
        /// state.
        /// </summary>
        public static SqlDataAdapter Generate()
        {
            return new SqlDataAdapter
            {
                InsertCommand = GenerateInsert(),
                UpdateCommand = GenerateUpdate(),
            };
        }

        /// <summary>
        /// Inserts a department with all 15 columns taken from the row. Because every column is
        /// listed explicitly, a database default on any of them is not applied, and a DBNull cell
        /// is stored as NULL.
        /// </summary>
        private static SqlCommand GenerateInsert()
        {
            // Columns and VALUES placeholders pair up by position, so both lists must keep the
            // same order when a field is added or removed.
            var command = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                INSERT INTO [dbo].[Departments]
                    ([departmentId]
                    ,[organizationId]
                    ,[departmentNumber]
                    ,[description]
                    ,[supervisor]
                    ,[phone]
                    ,[fax]
                    ,[createdById]
                    ,[createdBy]
                    ,[createdOn]
                    ,[modifiedById]
                    ,[modifiedBy]
                    ,[modifiedOn]
                    ,[deleted]
                    ,[inactive])
                VALUES
                    (@departmentId
                    ,@organizationId
                    ,@departmentNumber
                    ,@description
                    ,@supervisor
                    ,@phone
                    ,@fax
                    ,@createdById
                    ,@createdBy
                    ,@createdOn
                    ,@modifiedById
                    ,@modifiedBy
                    ,@modifiedOn
                    ,@deleted
                    ,@inactive)
                ",
            };
            // The 2 key parameters plus 13 data parameters match the 15 placeholders one for one.
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            command.Parameters.AddRange(DataColumnParams());

            return command;
        }

        /// <summary>
        /// Rewrites all 13 data columns from the row's current values, including the creation
        /// fields and the deleted and inactive flags. The key columns are only matched, never
        /// changed.
        /// </summary>
        private static SqlCommand GenerateUpdate()
        {
            // The WHERE clause reads the current key values, not the originals, so a key edited in
            // the DataTable points the statement at a different or missing record. When no row is
            // affected, Update throws a DBConcurrencyException and stops, unless
            // ContinueUpdateOnError is set.
            var command = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[Departments]
                SET
                    [departmentNumber] = @departmentNumber
                    ,[description] = @description
                    ,[supervisor] = @supervisor
                    ,[phone] = @phone
                    ,[fax] = @fax
                    ,[createdById] = @createdById
                    ,[createdBy] = @createdBy
                    ,[createdOn] = @createdOn
                    ,[modifiedById] = @modifiedById
                    ,[modifiedBy] = @modifiedBy
                    ,[modifiedOn] = @modifiedOn
                    ,[deleted] = @deleted
                    ,[inactive] = @inactive
                WHERE
                    [departmentId] = @departmentId
                    AND [organizationId] = @organizationId
                ",
            };
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            command.Parameters.AddRange(DataColumnParams());

            return command;
        }

        private static SqlCommand GenerateDelete()
        {
            var command = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                DELETE FROM [dbo].[Departments]
                WHERE
                    [departmentId] = @departmentId
                    AND [organizationId] = @organizationId
                ",
            };
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            return command;
        }

        /// <summary>
        /// Fresh SqlParameter objects are returned on every call, since a parameter already owned
        /// by one command's collection cannot be added to another's. Insert and update therefore
        /// each get their own set.
        /// </summary>
        private static SqlParameter[] DataColumnParams()
        {
            // Types are left unset and inferred from each value at run time, so a phone or fax
            // held as a string is sent as nvarchar, and DBNull as NULL.
            return new[]
            {
                        new SqlParameter
                        {
                            ParameterName = "@departmentNumber",
                            SourceColumn = "departmentNumber",
                        },
                        new SqlParameter
                        {
                            ParameterName = "@description",
                            SourceColumn = "description",
                        },
                        new SqlParameter
                        {
                            ParameterName = "@supervisor",
                            SourceColumn = "supervisor",
                        },
                        new SqlParameter
                        {
                            ParameterName = "@phone",
                            SourceColumn = "phone",
                        },
                        new SqlParameter
                        {
                            ParameterName = "@fax",
                            SourceColumn = "fax",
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
                        new SqlParameter
                        {
                            ParameterName = "@deleted",
                            SourceColumn = "deleted",
                        },
                        new SqlParameter
                        {
                            ParameterName = "@inactive",
                            SourceColumn = "inactive",
                        },
            };
        }

        /// <summary>
        /// This key pair is used by both statements. Leaving out organizationId would let an update
        /// reach a department with the same id in another organization.
        /// </summary>
        private static SqlParameter[] PrimaryKeyColumnParams()
        {
            return new[]
            {
                        new SqlParameter
                        {
                            ParameterName = "@departmentId",
                            SourceColumn = "departmentId",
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
