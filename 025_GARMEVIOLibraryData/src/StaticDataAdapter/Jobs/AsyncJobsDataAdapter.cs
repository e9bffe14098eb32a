/*
 * Builds a SqlDataAdapter that saves DataTable changes to [dbo].[AsyncJobs] through insert, update
 * and delete commands. The adapter's Update routes each added, modified or deleted row to the
 * matching command. Parameters are bound by SourceColumn to row columns of the same names. A job
 * row is identified by asyncJobId and orgId together, and none of the statements change either
 * value. Fields such as asyncJobStateId, status, percentComplete, modifiedOn and
 * abortRequestedById are written straight from the row's current values, so the row itself must
 * hold the new progress before Update runs. The caller provides the connection.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Data.SqlTypes;
using GARMEVIO.Library.Data;
using GARMEVIO.Library.Database;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Jobs {
   public static class AsyncJobsDataAdapter {

      /// <summary>
      /// Returns a new adapter each time with its own three commands and parameter objects.
      /// </summary>
      public static SqlDataAdapter Generate() {
         return new SqlDataAdapter() {
            InsertCommand = GenerateInsert(),
            UpdateCommand = GenerateUpdate(),
            DeleteCommand = GenerateDelete()
         };
      }
      
      /// <summary>
      /// Inserts all twelve columns. createdOn and modifiedOn come from the row as given and are
      /// not set by the database in this statement.
      /// </summary>
      private static SqlCommand GenerateInsert() {
         SqlCommand c = new SqlCommand() {
            CommandType = System.Data.CommandType.Text,
            CommandText = $@"
                INSERT INTO [dbo].[AsyncJobs]
                    ([asyncJobId]
                    ,[orgId]
                    ,[description]
                    ,[createdById]
                    ,[createdOn]
                    ,[asyncJobStateId]
                    ,[status]
                    ,[percentComplete]
                    ,[modifiedOn]
                    ,[abortRequestedById]
                    ,[hasResult]
                    ,[asyncJobTypeId])
                VALUES
                    (@asyncJobId
                    ,@orgId
                    ,@description
                    ,@createdById
                    ,@createdOn
                    ,@asyncJobStateId
                    ,@status
                    ,@percentComplete
                    ,@modifiedOn
                    ,@abortRequestedById
                    ,@hasResult
                    ,@asyncJobTypeId)
                "
         };

         c.Parameters.AddRange(PrimaryKeyColumnParams());
         c.Parameters.AddRange(DataColumnParams());

         return c;
      }

      /// <summary>
      /// Rewrites all ten data columns, including createdById and createdOn, with the row's values.
      /// A row loaded without those columns filled would send NULL for them. The update targets the
      /// job matching both asyncJobId and orgId. If none matches, zero rows change and the adapter
      /// raises a DBConcurrencyException by default.
      /// </summary>
      private static SqlCommand GenerateUpdate() {
         SqlCommand c = new SqlCommand() {
            CommandType = System.Data.CommandType.Text,
            CommandText = $@"
                UPDATE [dbo].[AsyncJobs]
                SET
                    [description] = @description
                    ,[createdById] = @createdById
                    ,[createdOn] = @createdOn
                    ,[asyncJobStateId] = @asyncJobStateId
                    ,[status] = @status
                    ,[percentComplete] = @percentComplete
                    ,[modifiedOn] = @modifiedOn
                    ,[abortRequestedById] = @abortRequestedById
                    ,[hasResult] = @hasResult
                    ,[asyncJobTypeId] = @asyncJobTypeId
                WHERE
                    [asyncJobId] = @asyncJobId
                    AND [orgId] = @orgId
                "
         };

         c.Parameters.AddRange(PrimaryKeyColumnParams());
         c.Parameters.AddRange(DataColumnParams());

         return c;
      }
      
      /// <summary>
      /// Removes a job by the composite key alone, so only the two key parameters are attached.
      /// </summary>
      private static SqlCommand GenerateDelete() {
         SqlCommand c = new SqlCommand() {
            CommandType = System.Data.CommandType.Text,
            CommandText = $@"
                DELETE FROM [dbo].[AsyncJobs]
                WHERE
                    [asyncJobId] = @asyncJobId
                    AND [orgId] = @orgId
                "
         };

         c.Parameters.AddRange(PrimaryKeyColumnParams());

         return c;
      }

      /// <summary>
      /// A new array is needed per call because each SqlParameter may belong to only one command.
      /// The insert and update commands each take their own copy. No types are declared, so each
      /// type follows the row value at run time, and a DBNull in the row is sent as NULL.
      /// </summary>
      private static SqlParameter[] DataColumnParams() {
         return new SqlParameter[] {
            new SqlParameter() { ParameterName = "@description", SourceColumn = "description" },
            new SqlParameter() { ParameterName = "@createdById", SourceColumn = "createdById" },
            new SqlParameter() { ParameterName = "@createdOn", SourceColumn = "createdOn" },
            new SqlParameter() { ParameterName = "@asyncJobStateId", SourceColumn = "asyncJobStateId" },
            new SqlParameter() { ParameterName = "@status", SourceColumn = "status" },
            new SqlParameter() { ParameterName = "@percentComplete", SourceColumn = "percentComplete" },
            new SqlParameter() { ParameterName = "@modifiedOn", SourceColumn = "modifiedOn" },
            new SqlParameter() { ParameterName = "@abortRequestedById", SourceColumn = "abortRequestedById" },
            new SqlParameter() { ParameterName = "@hasResult", SourceColumn = "hasResult" },
            new SqlParameter() { ParameterName = "@asyncJobTypeId", SourceColumn = "asyncJobTypeId" }
         };
      }

      /// <summary>
      /// Both are matched in the WHERE clauses, so a job id under a different orgId is never
      /// touched.
      /// </summary>
      private static SqlParameter[] PrimaryKeyColumnParams() {
         return new SqlParameter[] {
            new SqlParameter() { ParameterName = "@asyncJobId", SourceColumn = "asyncJobId" },
            new SqlParameter() { ParameterName = "@orgId", SourceColumn = "orgId" }
         };
      }
   }
}
