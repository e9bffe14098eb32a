/*
 * Generates a SqlDataAdapter that saves added and modified employee type rows from a DataTable
 * into [dbo].[EmployeeTypes]. The INSERT and UPDATE are literal SQL whose placeholders are bound
 * by SourceColumn to DataTable columns. The key pair employeeTypeId and organizationId comes from
 * PrimaryKeyColumnParams, and the remaining ten columns come from DataColumnParams. The caller
 * sets connections and runs Update, and the adapter has no SelectCommand.
 */
using System.Data;
using System.Data.SqlClient;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Lists
{
    public static class EmployeeTypesDataAdapter
    {
        /// <summary>
        /// InsertCommand and UpdateCommand are built from separate parameter arrays, so changing
        /// one command's parameters at run time leaves the other alone.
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
        /// Inserts 12 columns, all from the row. deleted and inactive are written exactly as the
        /// row holds them, so the caller sets those flags for new rows.
        /// </summary>
        private static SqlCommand GenerateInsert()
        {
            // The column list and the VALUES list pair by position, so they must stay aligned when
            // either is edited.
            var command = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                INSERT INTO [dbo].[EmployeeTypes]
                    ([employeeTypeId]
                    ,[organizationId]
                    ,[employeeTypeNumber]
                    ,[description]
                    ,[createdById]
                    ,[createdBy]
                    ,[createdOn]
                    ,[modifiedById]
                    ,[modifiedBy]
                    ,[modifiedOn]
                    ,[deleted]
                    ,[inactive])
                VALUES
                    (@employeeTypeId
                    ,@organizationId
                    ,@employeeTypeNumber
                    ,@description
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
            // The 2 key parameters and 10 data parameters give one value to each of the 12
            // placeholders.
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            command.Parameters.AddRange(DataColumnParams());

            return command;
        }

        /// <summary>
        /// All ten data columns are rewritten from the row, including the creation fields and the
        /// deleted and inactive flags.
        /// </summary>
        private static SqlCommand GenerateUpdate()
        {
            // The key parameters read the row's current values, so the WHERE clause follows any
            // edit to employeeTypeId in the DataTable. For example, editing the id from 3 to 4
            // makes the statement look for 4 under the same organization. With no such record,
            // zero rows change and Update throws a DBConcurrencyException.
            var command = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[EmployeeTypes]
                SET
                    [employeeTypeNumber] = @employeeTypeNumber
                    ,[description] = @description
                    ,[createdById] = @createdById
                    ,[createdBy] = @createdBy
                    ,[createdOn] = @createdOn
                    ,[modifiedById] = @modifiedById
                    ,[modifiedBy] = @modifiedBy
                    ,[modifiedOn] = @modifiedOn
                    ,[deleted] = @deleted
                    ,[inactive] = @inactive
                WHERE
                    [employeeTypeId] = @employeeTypeId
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
                DELETE FROM [dbo].[EmployeeTypes]
                WHERE
                    [employeeTypeId] = @employeeTypeId
                    AND [organizationId] = @organizationId
                ",
            };
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            return command;
        }

        /// <summary>
        /// Returns new SqlParameter objects per call. Each command must own its parameters, since
        /// one instance cannot be in two collections.
        /// </summary>
        private static SqlParameter[] DataColumnParams()
        {
            // No types or sizes are declared. Each is inferred from the cell value at run time,
            // and DBNull is sent as NULL.
            return new[]
            {
                        new SqlParameter
                        {
                            ParameterName = "@employeeTypeNumber",
                            SourceColumn = "employeeTypeNumber",
                        },
                        new SqlParameter
                        {
                            ParameterName = "@description",
                            SourceColumn = "description",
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
        /// This key pair scopes both statements to one organization's record.
        /// </summary>
        private static SqlParameter[] PrimaryKeyColumnParams()
        {
            return new[]
            {
                        new SqlParameter
                        {
                            ParameterName = "@employeeTypeId",
                            SourceColumn = "employeeTypeId",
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
