/*
 * Produces a SqlDataAdapter that writes added and modified rows of a descriptions DataTable to
 * [dbo].[Descriptions] with parameterized INSERT and UPDATE text. The key here is descriptionId
 * with orgId, not organizationId, so the DataTable must use these column names for the parameters
 * to find their values. Both commands get their own parameters from the two helper methods, which
 * map each placeholder to the same-named column.
 */
using System.Data;
using System.Data.SqlClient;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Lists
{
    public static class DescriptionsDataAdapter
    {
        public static SqlDataAdapter Generate()
        {
            return new SqlDataAdapter
            {
                InsertCommand = GenerateInsert(),
                UpdateCommand = GenerateUpdate(),
            };
        }

        /// <summary>
        /// All six columns are written from the row, timestamps included. Nothing in this code sets
        /// createdOn or modifiedOn, so the row must already carry them.
        /// </summary>
        private static SqlCommand GenerateInsert()
        {
            var command = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                INSERT INTO [dbo].[Descriptions]
                    ([descriptionId]
                    ,[orgId]
                    ,[description]
                    ,[type]
                    ,[createdOn]
                    ,[modifiedOn])
                VALUES
                    (@descriptionId
                    ,@orgId
                    ,@description
                    ,@type
                    ,@createdOn
                    ,@modifiedOn)
                ",
            };
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            command.Parameters.AddRange(DataColumnParams());

            return command;
        }

        /// <summary>
        /// Overwrites description, type, createdOn and modifiedOn for the record whose current
        /// descriptionId and orgId match. If zero rows match, Update throws a
        /// DBConcurrencyException.
        /// </summary>
        private static SqlCommand GenerateUpdate()
        {
            var command = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[Descriptions]
                SET
                    [description] = @description
                    ,[type] = @type
                    ,[createdOn] = @createdOn
                    ,[modifiedOn] = @modifiedOn
                WHERE
                    [descriptionId] = @descriptionId
                    AND [orgId] = @orgId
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
                DELETE FROM [dbo].[Descriptions]
                WHERE
                    [descriptionId] = @descriptionId
                    AND [orgId] = @orgId
                ",
            };
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            return command;
        }

        /// <summary>
        /// Returns new parameter objects each time, because one SqlParameter cannot belong to two
        /// commands' collections.
        /// </summary>
        private static SqlParameter[] DataColumnParams()
        {
            // No types are set, so SqlClient infers each from the cell value, and DBNull reaches
            // the database as NULL.
            return new[]
            {
                        new SqlParameter
                        {
                            ParameterName = "@description",
                            SourceColumn = "description",
                        },
                        new SqlParameter
                        {
                            ParameterName = "@type",
                            SourceColumn = "type",
                        },
                        new SqlParameter
                        {
                            ParameterName = "@createdOn",
                            SourceColumn = "createdOn",
                        },
                        new SqlParameter
                        {
                            ParameterName = "@modifiedOn",
                            SourceColumn = "modifiedOn",
                        },
            };
        }

        /// <summary>
        /// These 2 key parameters plus the 4 data parameters cover the 6 insert placeholders.
        /// </summary>
        private static SqlParameter[] PrimaryKeyColumnParams()
        {
            return new[]
            {
                        new SqlParameter
                        {
                            ParameterName = "@descriptionId",
                            SourceColumn = "descriptionId",
                        },
                        new SqlParameter
                        {
                            ParameterName = "@orgId",
                            SourceColumn = "orgId",
                        },
            };
        }
    }
}
