/*
 * Builds a SqlDataAdapter that writes added and modified manufacturer rows from a DataTable into
 * [dbo].[Manufacturers]. Its INSERT and UPDATE are literal SQL whose placeholders take values from
 * same-named DataTable columns, through parameters from PrimaryKeyColumnParams and
 * DataColumnParams. A record is identified by manufacturerId together with organizationId.
 * DataSourceId is capitalized unlike the other columns and is spelled that way in the SQL, the
 * parameter name and SourceColumn alike.
 */
using System.Data;
using System.Data.SqlClient;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Lists
{
    public static class ManufacturersDataAdapter
    {
        /// <summary>
        /// Returns a fresh adapter with fresh commands. A connection must be attached to the
        /// commands before Update is called.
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
        /// In this INSERT, manufacturerNumber precedes organizationId in the column list. The
        /// VALUES list follows the same order, since placeholders fill columns by position.
        /// </summary>
        private static SqlCommand GenerateInsert()
        {
            var command = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                INSERT INTO [dbo].[Manufacturers]
                    ([manufacturerId]
                    ,[manufacturerNumber]
                    ,[organizationId]
                    ,[name]
                    ,[upcPrefix]
                    ,[phone]
                    ,[fax]
                    ,[url]
                    ,[createdById]
                    ,[createdBy]
                    ,[createdOn]
                    ,[modifiedById]
                    ,[modifiedBy]
                    ,[modifiedOn]
                    ,[DataSourceId]
                    ,[deleted]
                    ,[inactive])
                VALUES
                    (@manufacturerId
                    ,@manufacturerNumber
                    ,@organizationId
                    ,@name
                    ,@upcPrefix
                    ,@phone
                    ,@fax
                    ,@url
                    ,@createdById
                    ,@createdBy
                    ,@createdOn
                    ,@modifiedById
                    ,@modifiedBy
                    ,@modifiedOn
                    ,@DataSourceId
                    ,@deleted
                    ,@inactive)
                ",
            };
            // The 2 key parameters plus 15 data parameters give the 17 placeholders their values.
            // Binding is by name, so the order of these two calls does not matter.
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            command.Parameters.AddRange(DataColumnParams());

            return command;
        }

        /// <summary>
        /// Rewrites all 15 data columns from the row's current values, including the creation
        /// fields, DataSourceId and the deleted and inactive flags. manufacturerId and
        /// organizationId appear only in the WHERE clause and are never changed.
        /// </summary>
        private static SqlCommand GenerateUpdate()
        {
            // The WHERE clause takes the current key values. If manufacturerId is edited in the
            // DataTable, say from 10 to 11, the statement looks for 11, and when no record
            // matches, Update throws a DBConcurrencyException. A DBNull key never matches either,
            // because = NULL is not true.
            var command = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[Manufacturers]
                SET
                    [manufacturerNumber] = @manufacturerNumber
                    ,[name] = @name
                    ,[upcPrefix] = @upcPrefix
                    ,[phone] = @phone
                    ,[fax] = @fax
                    ,[url] = @url
                    ,[createdById] = @createdById
                    ,[createdBy] = @createdBy
                    ,[createdOn] = @createdOn
                    ,[modifiedById] = @modifiedById
                    ,[modifiedBy] = @modifiedBy
                    ,[modifiedOn] = @modifiedOn
                    ,[DataSourceId] = @DataSourceId
                    ,[deleted] = @deleted
                    ,[inactive] = @inactive
                WHERE
                    [manufacturerId] = @manufacturerId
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
                DELETE FROM [dbo].[Manufacturers]
                WHERE
                    [manufacturerId] = @manufacturerId
                    AND [organizationId] = @organizationId
                ",
            };
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            return command;
        }

        /// <summary>
        /// A new array is built on each call, since a SqlParameter already added to one command's
        /// collection cannot be added to a second one. Insert and update each get their own.
        /// </summary>
        private static SqlParameter[] DataColumnParams()
        {
            // No SqlDbType or size is set, so SqlClient infers each from the row value when the
            // command runs. A string url or upcPrefix is sent as nvarchar, and DBNull as NULL.
            return new[]
            {
                        new SqlParameter
                        {
                            ParameterName = "@manufacturerNumber",
                            SourceColumn = "manufacturerNumber",
                        },
                        new SqlParameter
                        {
                            ParameterName = "@name",
                            SourceColumn = "name",
                        },
                        new SqlParameter
                        {
                            ParameterName = "@upcPrefix",
                            SourceColumn = "upcPrefix",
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
                            ParameterName = "@url",
                            SourceColumn = "url",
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
                            ParameterName = "@DataSourceId",
                            SourceColumn = "DataSourceId",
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
        /// This key pair is used by both statements. Matching on organizationId keeps an update
        /// from reaching a manufacturer that shares the id in another organization.
        /// </summary>
        private static SqlParameter[] PrimaryKeyColumnParams()
        {
            return new[]
            {
                        new SqlParameter
                        {
                            ParameterName = "@manufacturerId",
                            SourceColumn = "manufacturerId",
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
