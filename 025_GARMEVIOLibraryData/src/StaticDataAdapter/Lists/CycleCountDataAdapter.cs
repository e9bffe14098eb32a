/*
 * Builds a SqlDataAdapter that writes added and modified rows of a cycle count DataTable back to
 * [dbo].[CycleCount] through parameterized INSERT and UPDATE text. Generate takes one command from
 * each of the two command builders. Each builder attaches fresh parameters from
 * PrimaryKeyColumnParams and DataColumnParams, which bind every placeholder to the DataTable
 * column of the same name. Rows are located by cycleCountId together with organizationId. No
 * SelectCommand is set, so the adapter only pushes changes and does not fill tables.
 */
using System.Data;
using System.Data.SqlClient;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Lists
{
    public static class CycleCountDataAdapter
    {
        /// <summary>
        /// Returns a new adapter on each call. No connection is set on its commands, so the caller
        /// must assign one before calling Update.
        /// </summary>
        public static SqlDataAdapter Generate()
        {
            // Update sends rows in the Added state through InsertCommand and rows in the Modified
            // state through UpdateCommand.
            return new SqlDataAdapter
            {
                InsertCommand = GenerateInsert(),
                UpdateCommand = GenerateUpdate(),
            };
        }

        /// <summary>
        /// All 16 columns, key included, come from the row, so cycleCountId must already hold a
        /// value before Update. No value generated by the database is read back into the row.
        /// </summary>
        private static SqlCommand GenerateInsert()
        {
            // VALUES is positional: the n-th placeholder fills the n-th listed column. A new
            // column must go at the same place in both lists and also into DataColumnParams.
            var command = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                INSERT INTO [dbo].[CycleCount]
                    ([cycleCountId]
                    ,[organizationId]
                    ,[cycleCountNumber]
                    ,[description]
                    ,[recurrence]
                    ,[recurrenceInterval]
                    ,[recurrencePeriod]
                    ,[countStartDate]
                    ,[createdById]
                    ,[createdBy]
                    ,[createdOn]
                    ,[modifiedById]
                    ,[modifiedBy]
                    ,[modifiedOn]
                    ,[deleted]
                    ,[inactive])
                VALUES
                    (@cycleCountId
                    ,@organizationId
                    ,@cycleCountNumber
                    ,@description
                    ,@recurrence
                    ,@recurrenceInterval
                    ,@recurrencePeriod
                    ,@countStartDate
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
            // The 2 key parameters and 14 data parameters cover the 16 placeholders. SQL Server
            // binds them by name, so their order here does not matter, but a missing one makes the
            // statement fail with an undeclared variable error.
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            command.Parameters.AddRange(DataColumnParams());

            return command;
        }

        /// <summary>
        /// Every data column is overwritten from the row, createdById, createdBy and createdOn
        /// included, so the row must still carry its original creation values.
        /// </summary>
        private static SqlCommand GenerateUpdate()
        {
            // The parameters keep the default SourceVersion, so the WHERE clause uses the row's
            // current key values. If cycleCountId is edited in the table, say from 5 to 6, the
            // statement looks for 6 and affects no row, and Update raises a
            // DBConcurrencyException. A DBNull key likewise matches nothing, since = NULL is never
            // true.
            var command = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[CycleCount]
                SET
                    [cycleCountNumber] = @cycleCountNumber
                    ,[description] = @description
                    ,[recurrence] = @recurrence
                    ,[recurrenceInterval] = @recurrenceInterval
                    ,[recurrencePeriod] = @recurrencePeriod
                    ,[countStartDate] = @countStartDate
                    ,[createdById] = @createdById
                    ,[createdBy] = @createdBy
                    ,[createdOn] = @createdOn
                    ,[modifiedById] = @modifiedById
                    ,[modifiedBy] = @modifiedBy
                    ,[modifiedOn] = @modifiedOn
                    ,[deleted] = @deleted
                    ,[inactive] = @inactive
                WHERE
                    [cycleCountId] = @cycleCountId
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
                DELETE FROM [dbo].[CycleCount]
                WHERE
                    [cycleCountId] = @cycleCountId
                    AND [organizationId] = @organizationId
                ",
            };
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            return command;
        }

        /// <summary>
        /// A new array is built on each call because one SqlParameter can sit in only one parameter
        /// collection. Reusing instances across the insert and update commands would make the
        /// second AddRange throw.
        /// </summary>
        private static SqlParameter[] DataColumnParams()
        {
            // No SqlDbType or size is given, so each type is inferred from the row's value when
            // the command runs, and DBNull goes out as NULL.
            return new[]
            {
                        new SqlParameter
                        {
                            ParameterName = "@cycleCountNumber",
                            SourceColumn = "cycleCountNumber",
                        },
                        new SqlParameter
                        {
                            ParameterName = "@description",
                            SourceColumn = "description",
                        },
                        new SqlParameter
                        {
                            ParameterName = "@recurrence",
                            SourceColumn = "recurrence",
                        },
                        new SqlParameter
                        {
                            ParameterName = "@recurrenceInterval",
                            SourceColumn = "recurrenceInterval",
                        },
                        new SqlParameter
                        {
                            ParameterName = "@recurrencePeriod",
                            SourceColumn = "recurrencePeriod",
                        },
                        new SqlParameter
                        {
                            ParameterName = "@countStartDate",
                            SourceColumn = "countStartDate",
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
        /// These two columns identify a record. Pairing cycleCountId with organizationId keeps an
        /// update from touching a row that has the same id in another organization.
        /// </summary>
        private static SqlParameter[] PrimaryKeyColumnParams()
        {
            return new[]
            {
                        new SqlParameter
                        {
                            ParameterName = "@cycleCountId",
                            SourceColumn = "cycleCountId",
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
