/*
 * Builds a SqlDataAdapter that writes DataRow changes back to [dbo].[Recurrences], whose rows are
 * identified by the pair recurrenceId and orgId. Generate combines an insert, an update and a
 * delete. Each gets newly built key parameters, and insert and update also get the five data
 * parameters. Values come from the DataRow columns named in SourceColumn when the adapter's Update
 * runs.
 */
using System.Data;
using System.Data.SqlClient;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Service
{
    /// <summary>
    /// DataAdapter for the Recurrences table
    /// </summary>
    public static class RecurrencesDataAdapter
    {
        /// <summary>
        /// Generates a data adapter
        /// </summary>
        public static SqlDataAdapter Generate()
        {
            // No SelectCommand or connection is set, so this adapter only saves changes and needs
            // a connection supplied to its commands first.
            return new SqlDataAdapter()
            {
                InsertCommand = GenerateInsert(),
                UpdateCommand = GenerateUpdate(),
                DeleteCommand = GenerateDelete()
            };
        }

        private static SqlCommand GenerateInsert()
        {
            SqlCommand insert = new SqlCommand()
            {
                CommandType = CommandType.Text,
                CommandText = @"
                INSERT INTO [dbo].[Recurrences]
                    ([recurrenceId]
                    ,[orgId]
                    ,[recurrenceTypeId]
                    ,[appointmentRecurrence]
                    ,[meter]
                    ,[turns]
                    ,[targetMeter])
                VALUES
                    (@recurrenceId
                    ,@orgId
                    ,@recurrenceTypeId
                    ,@appointmentRecurrence
                    ,@meter
                    ,@turns
                    ,@targetMeter)
                "
            };

            // Seven values are inserted, 2 key plus 5 data, so both recurrenceId and orgId must
            // already be filled in on the new row.
            insert.Parameters.AddRange(PrimaryKeyColumnParams());
            insert.Parameters.AddRange(DataColumnParams());

            return insert;
        }

        private static SqlCommand GenerateUpdate()
        {
            // orgId only narrows the WHERE and never appears in SET, so a row keeps its
            // organization. The key values come from the row's current version.
            SqlCommand update = new SqlCommand()
            {
                CommandType = CommandType.Text,
                CommandText = @"
                UPDATE [dbo].[Recurrences]
                SET
                    [recurrenceTypeId] = @recurrenceTypeId
                    ,[appointmentRecurrence] = @appointmentRecurrence
                    ,[meter] = @meter
                    ,[turns] = @turns
                    ,[targetMeter] = @targetMeter
                WHERE
                    [recurrenceId] = @recurrenceId
                    AND [orgId] = @orgId
                "
            };

            // Zero matched rows make the adapter raise a DBConcurrencyException unless
            // ContinueUpdateOnError is set.
            update.Parameters.AddRange(PrimaryKeyColumnParams());
            update.Parameters.AddRange(DataColumnParams());

            return update;
        }

        private static SqlCommand GenerateDelete()
        {
            SqlCommand delete = new SqlCommand()
            {
                CommandType = CommandType.Text,
                CommandText = @"
                DELETE FROM [dbo].[Recurrences]
                WHERE
                    [recurrenceId] = @recurrenceId
                    AND [orgId] = @orgId
                "
            };

            // Delete needs only the two key values, so the five data parameters are not attached.
            delete.Parameters.AddRange(PrimaryKeyColumnParams());

            return delete;
        }

        private static SqlParameter[] DataColumnParams()
        {
            // With no DbType set, SqlClient infers each type from the value. A null value in the
            // row is held as DBNull and sent as NULL.
            return new SqlParameter[]
            {
                new SqlParameter() { ParameterName = "@recurrenceTypeId", SourceColumn = "recurrenceTypeId" },
                new SqlParameter() { ParameterName = "@appointmentRecurrence", SourceColumn = "appointmentRecurrence" },
                new SqlParameter() { ParameterName = "@meter", SourceColumn = "meter" },
                new SqlParameter() { ParameterName = "@turns", SourceColumn = "turns" },
                new SqlParameter() { ParameterName = "@targetMeter", SourceColumn = "targetMeter" }
            };
        }

        private static SqlParameter[] PrimaryKeyColumnParams()
        {
            return new SqlParameter[]
            {
                new SqlParameter() { ParameterName = "@recurrenceId", SourceColumn = "recurrenceId" },
                new SqlParameter() { ParameterName = "@orgId", SourceColumn = "orgId" }
            };
        }
    }
}
