/*
 * Builds a SqlDataAdapter that saves DataTable changes to [dbo].[BillingHourlyUsage]. Generate
 * wires up insert, update and delete commands, and the adapter's Update picks one per row by its
 * state: added, modified or deleted. All three commands get their parameters from the key and data
 * array methods. SourceColumn ties each @name to the matching DataRow column, so the table must
 * have columns named recordId, orgId and the ten data columns exactly as written. A row is
 * identified by recordId together with orgId, and no statement changes either of them. The caller
 * must give the commands a connection before calling Update.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Data.SqlTypes;
using GARMEVIO.Library.Data;
using GARMEVIO.Library.Database;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Billing {
   public static class BillingHourlyUsageDataAdapter {

      /// <summary>
      /// Each call returns a new adapter whose three commands own their own parameter objects.
      /// </summary>
      public static SqlDataAdapter Generate() {
         return new SqlDataAdapter() {
            InsertCommand = GenerateInsert(),
            UpdateCommand = GenerateUpdate(),
            DeleteCommand = GenerateDelete()
         };
      }
      
      /// <summary>
      /// Writes all twelve columns of an added row, the two key columns plus the ten data columns.
      /// The parameters are matched by name, so adding the key parameters before the data
      /// parameters does not need to follow the column order in the statement.
      /// </summary>
      private static SqlCommand GenerateInsert() {
         SqlCommand c = new SqlCommand() {
            CommandType = System.Data.CommandType.Text,
            CommandText = $@"
                INSERT INTO [dbo].[BillingHourlyUsage]
                    ([recordId]
                    ,[number]
                    ,[startDate]
                    ,[endDate]
                    ,[operator]
                    ,[project]
                    ,[costCenter]
                    ,[costCode]
                    ,[itemId]
                    ,[hoursUsed]
                    ,[temp]
                    ,[orgId])
                VALUES
                    (@recordId
                    ,@number
                    ,@startDate
                    ,@endDate
                    ,@operator
                    ,@project
                    ,@costCenter
                    ,@costCode
                    ,@itemId
                    ,@hoursUsed
                    ,@temp
                    ,@orgId)
                "
         };

         c.Parameters.AddRange(PrimaryKeyColumnParams());
         c.Parameters.AddRange(DataColumnParams());

         return c;
      }

      /// <summary>
      /// Overwrites the ten data columns of the one row matching recordId and orgId. A row whose
      /// key finds nothing, for example a recordId of 5 under another orgId, affects zero rows, and
      /// the adapter then raises a DBConcurrencyException by default.
      /// </summary>
      private static SqlCommand GenerateUpdate() {
         SqlCommand c = new SqlCommand() {
            CommandType = System.Data.CommandType.Text,
            CommandText = $@"
                UPDATE [dbo].[BillingHourlyUsage]
                SET
                    [number] = @number
                    ,[startDate] = @startDate
                    ,[endDate] = @endDate
                    ,[operator] = @operator
                    ,[project] = @project
                    ,[costCenter] = @costCenter
                    ,[costCode] = @costCode
                    ,[itemId] = @itemId
                    ,[hoursUsed] = @hoursUsed
                    ,[temp] = @temp
                WHERE
                    [recordId] = @recordId
                    AND [orgId] = @orgId
                "
         };

         c.Parameters.AddRange(PrimaryKeyColumnParams());
         c.Parameters.AddRange(DataColumnParams());

         return c;
      }
      
      /// <summary>
      /// Deletes by the composite key only, so it needs just the two key parameters and none of the
      /// data parameters.
      /// </summary>
      private static SqlCommand GenerateDelete() {
         SqlCommand c = new SqlCommand() {
            CommandType = System.Data.CommandType.Text,
            CommandText = $@"
                DELETE FROM [dbo].[BillingHourlyUsage]
                WHERE
                    [recordId] = @recordId
                    AND [orgId] = @orgId
                "
         };

         c.Parameters.AddRange(PrimaryKeyColumnParams());

         return c;
      }

      /// <summary>
      /// Returns a new array on each call because one SqlParameter can sit in only one collection.
      /// Insert and update each add these, so sharing one array would throw. No SqlDbType is set,
      /// so each type is inferred from the row value when the command runs.
      /// </summary>
      private static SqlParameter[] DataColumnParams() {
         return new SqlParameter[] {
            new SqlParameter() { ParameterName = "@number", SourceColumn = "number" },
            new SqlParameter() { ParameterName = "@startDate", SourceColumn = "startDate" },
            new SqlParameter() { ParameterName = "@endDate", SourceColumn = "endDate" },
            new SqlParameter() { ParameterName = "@operator", SourceColumn = "operator" },
            new SqlParameter() { ParameterName = "@project", SourceColumn = "project" },
            new SqlParameter() { ParameterName = "@costCenter", SourceColumn = "costCenter" },
            new SqlParameter() { ParameterName = "@costCode", SourceColumn = "costCode" },
            new SqlParameter() { ParameterName = "@itemId", SourceColumn = "itemId" },
            new SqlParameter() { ParameterName = "@hoursUsed", SourceColumn = "hoursUsed" },
            new SqlParameter() { ParameterName = "@temp", SourceColumn = "temp" }
         };
      }

      /// <summary>
      /// Both values are needed. Matching on recordId alone would let the update or delete touch a
      /// row stored under a different orgId.
      /// </summary>
      private static SqlParameter[] PrimaryKeyColumnParams() {
         return new SqlParameter[] {
            new SqlParameter() { ParameterName = "@recordId", SourceColumn = "recordId" },
            new SqlParameter() { ParameterName = "@orgId", SourceColumn = "orgId" }
         };
      }
   }
}
