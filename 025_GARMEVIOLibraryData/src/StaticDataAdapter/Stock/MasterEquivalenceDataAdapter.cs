/*
 * Builds a SqlDataAdapter whose insert, update and delete commands write DataTable rows back to
 * the MasterEquivalence table. Generate calls one builder per command. Each builder pairs a fixed
 * text query with parameters from the two factories at the bottom, which bind every @name to the
 * DataTable column of the same name. recordId alone keys the update and the delete.
 */
using System.Data;
using System.Data.SqlClient;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Stock
{
    public static class MasterEquivalenceDataAdapter
    {
        /// <summary>
        /// No SelectCommand and no connection are set here, so the caller must give the commands a
        /// connection before calling Update, and reading rows needs a query of its own.
        /// </summary>
        public static SqlDataAdapter Generate()
        {
            return new SqlDataAdapter()
            {
                InsertCommand = GenerateInsert(),
                UpdateCommand = GenerateUpdate(),
                DeleteCommand = GenerateDelete()
            };
        }

        static SqlCommand GenerateInsert()
        {
            var query = @"
                INSERT INTO [dbo].[MasterEquivalence]
                    ([recordId]
                    ,[masterId]
                    ,[upc]
                    ,[manufacturer]
                    ,[model]
                    ,[description])
                VALUES
                    (@recordId
                    ,@masterId
                    ,@upc
                    ,@manufacturer
                    ,@model
                    ,@description)
                ";

            var command = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = query
            };

            // Each factory call creates new SqlParameter objects. A parameter already held by one
            // command's collection cannot be added to another, so the three commands must not
            // share instances.
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            command.Parameters.AddRange(DataColumnParams());

            return command;
        }

        /// <summary>
        /// The parameters keep the default DataRowVersion.Current, so the WHERE matches the row's
        /// current recordId. If that key was edited in the DataTable, the update looks for the new
        /// value, and when no row matches the adapter raises DBConcurrencyException.
        /// </summary>
        static SqlCommand GenerateUpdate()
        {
            var query = @"
                UPDATE [dbo].[MasterEquivalence]
                SET
                    [masterId] = @masterId
                    ,[upc] = @upc
                    ,[manufacturer] = @manufacturer
                    ,[model] = @model
                    ,[description] = @description
                WHERE
                    [recordId] = @recordId
                ";

            var command = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = query
            };

            command.Parameters.AddRange(PrimaryKeyColumnParams());
            command.Parameters.AddRange(DataColumnParams());

            return command;
        }

        /// <summary>
        /// Only the key parameter is added, because the DELETE text names no other column.
        /// </summary>
        static SqlCommand GenerateDelete()
        {
            var query = @"
                DELETE FROM [dbo].[MasterEquivalence]
                WHERE
                    [recordId] = @recordId
                ";

            var command = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = query
            };

            command.Parameters.AddRange(PrimaryKeyColumnParams());

            return command;
        }

        /// <summary>
        /// Each SourceColumn must match a DataTable column name, and each ParameterName must match
        /// a placeholder in the SQL text, or Update fails for that row.
        /// </summary>
        static SqlParameter[] DataColumnParams()
        {
            return new[]
            {
                new SqlParameter { ParameterName = "@masterId", SourceColumn = "masterId" }
                ,new SqlParameter { ParameterName = "@upc", SourceColumn = "upc" }
                ,new SqlParameter { ParameterName = "@manufacturer", SourceColumn = "manufacturer" }
                ,new SqlParameter { ParameterName = "@model", SourceColumn = "model" }
                ,new SqlParameter { ParameterName = "@description", SourceColumn = "description" }
            };
        }

        static SqlParameter[] PrimaryKeyColumnParams()
        {
            return new[]
            {
                new SqlParameter { ParameterName = "@recordId", SourceColumn = "recordId" }
            };
        }
    }
}
