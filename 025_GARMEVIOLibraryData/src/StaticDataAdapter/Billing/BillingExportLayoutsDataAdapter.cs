/*
 * Builds a SqlDataAdapter that writes changed DataTable rows back to [dbo].[BillingExportLayouts].
 * Generate attaches an INSERT and an UPDATE command, so the adapter's Update sends added rows
 * through the insert and modified rows through the update. Both commands take their parameters
 * from the two array methods. These bind each @name to the DataRow column with the same name
 * through SourceColumn, so the table needs columns billingExportLayoutId, orgId, description,
 * billingExportTypeId and data. No connection or select command is set here, so the caller
 * supplies the connection before Update runs.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Data.SqlTypes;
using GARMEVIO.Library.Data;
using GARMEVIO.Library.Database;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Billing {
   public static class BillingExportLayoutsDataAdapter {

      /// <summary>
      /// Each call returns a new adapter with new commands, so adapters handed out separately share
      /// no parameter objects.
      /// </summary>
      public static SqlDataAdapter Generate() {
         return new SqlDataAdapter() {
            InsertCommand = GenerateInsert(),
            UpdateCommand = GenerateUpdate(),
         };
      }
      
      /// <summary>
      /// The key values come from the row, so an added row must already hold billingExportLayoutId
      /// and orgId before Update runs.
      /// </summary>
      private static SqlCommand GenerateInsert() {
         SqlCommand c = new SqlCommand() {
            CommandType = System.Data.CommandType.Text,
            CommandText = $@"
                INSERT INTO [dbo].[BillingExportLayouts]
                    ([billingExportLayoutId]
                    ,[orgId]
                    ,[description]
                    ,[billingExportTypeId]
                    ,[data])
                VALUES
                    (@billingExportLayoutId
                    ,@orgId
                    ,@description
                    ,@billingExportTypeId
                    ,@data)
                "
         };

         c.Parameters.AddRange(PrimaryKeyColumnParams());
         c.Parameters.AddRange(DataColumnParams());

         return c;
      }

      /// <summary>
      /// Only the three data columns are rewritten. The row is found by the pair
      /// billingExportLayoutId plus orgId. If no row matches, for example because the key is NULL,
      /// zero rows are affected and the adapter raises a DBConcurrencyException.
      /// </summary>
      private static SqlCommand GenerateUpdate() {
         SqlCommand c = new SqlCommand() {
            CommandType = System.Data.CommandType.Text,
            CommandText = $@"
                UPDATE [dbo].[BillingExportLayouts]
                SET
                    [description] = @description
                    ,[billingExportTypeId] = @billingExportTypeId
                    ,[data] = @data
                WHERE
                    [billingExportLayoutId] = @billingExportLayoutId
                    AND [orgId] = @orgId
                "
         };

         c.Parameters.AddRange(PrimaryKeyColumnParams());
         c.Parameters.AddRange(DataColumnParams());

         return c;
      }
      
      private static SqlCommand GenerateDelete() {
         SqlCommand c = new SqlCommand() {
            CommandType = System.Data.CommandType.Text,
            CommandText = $@"
                DELETE FROM [dbo].[BillingExportLayouts]
                WHERE
                    [billingExportLayoutId] = @billingExportLayoutId
                    AND [orgId] = @orgId
                "
         };

         c.Parameters.AddRange(PrimaryKeyColumnParams());

         return c;
      }

      /// <summary>
      /// A new array is built on every call because one SqlParameter can belong to only one
      /// command's collection. Reusing one array for both commands would throw when the second
      /// command added it.
      /// </summary>
      private static SqlParameter[] DataColumnParams() {
         return new SqlParameter[] {
            new SqlParameter() { ParameterName = "@description", SourceColumn = "description" },
            new SqlParameter() { ParameterName = "@billingExportTypeId", SourceColumn = "billingExportTypeId" },
            new SqlParameter() { ParameterName = "@data", SourceColumn = "data" }
         };
      }

      private static SqlParameter[] PrimaryKeyColumnParams() {
         return new SqlParameter[] {
            new SqlParameter() { ParameterName = "@billingExportLayoutId", SourceColumn = "billingExportLayoutId" },
            new SqlParameter() { ParameterName = "@orgId", SourceColumn = "orgId" }
         };
      }
   }
}
