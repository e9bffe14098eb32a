/*
 * Builds a SqlDataAdapter that writes added and modified DataTable rows to [dbo].[Vendors].
 * Generate sets the insert and update commands, and the adapter's Update chooses between them by
 * each row's state. Parameters come from two array methods and bind through SourceColumn to row
 * columns of the same name, so the table must have vendorId, organizationId and the 27 data
 * columns. The key here is organizationId rather than orgId, and the column PricingPlanId is
 * spelled with capitals as it stands. Inactive and deleted are ordinary data columns that the
 * update rewrites, so marking a vendor deleted goes through the UPDATE path. The caller attaches a
 * connection before calling Update.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Data.SqlTypes;
using GARMEVIO.Library.Data;
using GARMEVIO.Library.Database;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Lists {
   public static class VendorsDataAdapter {

      /// <summary>
      /// Each call yields a new adapter with new commands, so no parameter object is shared between
      /// adapters.
      /// </summary>
      public static SqlDataAdapter Generate() {
         return new SqlDataAdapter() {
            InsertCommand = GenerateInsert(),
            UpdateCommand = GenerateUpdate(),
         };
      }
      
      /// <summary>
      /// Writes all 29 columns of an added row. The vendorId and organizationId values are taken
      /// from the row, so both must be filled before saving.
      /// </summary>
      private static SqlCommand GenerateInsert() {
         SqlCommand c = new SqlCommand() {
            CommandType = System.Data.CommandType.Text,
            CommandText = $@"
                INSERT INTO [dbo].[Vendors]
                    ([vendorId]
                    ,[organizationId]
                    ,[vendorNumber]
                    ,[name]
                    ,[address]
                    ,[address2]
                    ,[city]
                    ,[state]
                    ,[zip]
                    ,[country]
                    ,[contact]
                    ,[email]
                    ,[url]
                    ,[phone]
                    ,[fax]
                    ,[phone2]
                    ,[accountNumber]
                    ,[shippingMethod]
                    ,[variancePercent]
                    ,[notes]
                    ,[createdById]
                    ,[createdBy]
                    ,[createdOn]
                    ,[modifiedById]
                    ,[modifiedBy]
                    ,[modifiedOn]
                    ,[inactive]
                    ,[deleted]
                    ,[PricingPlanId])
                VALUES
                    (@vendorId
                    ,@organizationId
                    ,@vendorNumber
                    ,@name
                    ,@address
                    ,@address2
                    ,@city
                    ,@state
                    ,@zip
                    ,@country
                    ,@contact
                    ,@email
                    ,@url
                    ,@phone
                    ,@fax
                    ,@phone2
                    ,@accountNumber
                    ,@shippingMethod
                    ,@variancePercent
                    ,@notes
                    ,@createdById
                    ,@createdBy
                    ,@createdOn
                    ,@modifiedById
                    ,@modifiedBy
                    ,@modifiedOn
                    ,@inactive
                    ,@deleted
                    ,@PricingPlanId)
                "
         };

         // Named parameters are matched to the @names in the text, so adding the key parameters
         // first does not conflict with the order of the column list.
         c.Parameters.AddRange(PrimaryKeyColumnParams());
         c.Parameters.AddRange(DataColumnParams());

         return c;
      }

      /// <summary>
      /// Every data column is overwritten, including createdById, createdBy and createdOn. A
      /// modified row must therefore still carry its original creation values, or those columns are
      /// replaced by whatever the row holds, NULL included. The target row is found by vendorId and
      /// organizationId together. If no row matches, zero rows are affected and the adapter raises
      /// a DBConcurrencyException by default.
      /// </summary>
      private static SqlCommand GenerateUpdate() {
         SqlCommand c = new SqlCommand() {
            CommandType = System.Data.CommandType.Text,
            CommandText = $@"
                UPDATE [dbo].[Vendors]
                SET
                    [vendorNumber] = @vendorNumber
                    ,[name] = @name
                    ,[address] = @address
                    ,[address2] = @address2
                    ,[city] = @city
                    ,[state] = @state
                    ,[zip] = @zip
                    ,[country] = @country
                    ,[contact] = @contact
                    ,[email] = @email
                    ,[url] = @url
                    ,[phone] = @phone
                    ,[fax] = @fax
                    ,[phone2] = @phone2
                    ,[accountNumber] = @accountNumber
                    ,[shippingMethod] = @shippingMethod
                    ,[variancePercent] = @variancePercent
                    ,[notes] = @notes
                    ,[createdById] = @createdById
                    ,[createdBy] = @createdBy
                    ,[createdOn] = @createdOn
                    ,[modifiedById] = @modifiedById
                    ,[modifiedBy] = @modifiedBy
                    ,[modifiedOn] = @modifiedOn
                    ,[inactive] = @inactive
                    ,[deleted] = @deleted
                    ,[PricingPlanId] = @PricingPlanId
                WHERE
                    [vendorId] = @vendorId
                    AND [organizationId] = @organizationId
                "
         };

         // The update needs both sets of parameters: the key pair for the WHERE clause and the 27
         // data parameters for the SET list.
         c.Parameters.AddRange(PrimaryKeyColumnParams());
         c.Parameters.AddRange(DataColumnParams());

         return c;
      }
      
      private static SqlCommand GenerateDelete() {
         SqlCommand c = new SqlCommand() {
            CommandType = System.Data.CommandType.Text,
            CommandText = $@"
                DELETE FROM [dbo].[Vendors]
                WHERE
                    [vendorId] = @vendorId
                    AND [organizationId] = @organizationId
                "
         };

         c.Parameters.AddRange(PrimaryKeyColumnParams());

         return c;
      }

      /// <summary>
      /// Twenty-seven parameters, one per non-key column, in the same order as the column lists
      /// above. A new array is built on each call because one SqlParameter can be held by only one
      /// command's collection. No SqlDbType is given, so each type is inferred from the row value
      /// when the command runs. For example, variancePercent is sent as whatever numeric type the
      /// DataTable column stores.
      /// </summary>
      private static SqlParameter[] DataColumnParams() {
         return new SqlParameter[] {
            new SqlParameter() { ParameterName = "@vendorNumber", SourceColumn = "vendorNumber" },
            new SqlParameter() { ParameterName = "@name", SourceColumn = "name" },
            new SqlParameter() { ParameterName = "@address", SourceColumn = "address" },
            new SqlParameter() { ParameterName = "@address2", SourceColumn = "address2" },
            new SqlParameter() { ParameterName = "@city", SourceColumn = "city" },
            new SqlParameter() { ParameterName = "@state", SourceColumn = "state" },
            new SqlParameter() { ParameterName = "@zip", SourceColumn = "zip" },
            new SqlParameter() { ParameterName = "@country", SourceColumn = "country" },
            new SqlParameter() { ParameterName = "@contact", SourceColumn = "contact" },
            new SqlParameter() { ParameterName = "@email", SourceColumn = "email" },
            new SqlParameter() { ParameterName = "@url", SourceColumn = "url" },
            new SqlParameter() { ParameterName = "@phone", SourceColumn = "phone" },
            new SqlParameter() { ParameterName = "@fax", SourceColumn = "fax" },
            new SqlParameter() { ParameterName = "@phone2", SourceColumn = "phone2" },
            new SqlParameter() { ParameterName = "@accountNumber", SourceColumn = "accountNumber" },
            new SqlParameter() { ParameterName = "@shippingMethod", SourceColumn = "shippingMethod" },
            new SqlParameter() { ParameterName = "@variancePercent", SourceColumn = "variancePercent" },
            new SqlParameter() { ParameterName = "@notes", SourceColumn = "notes" },
            new SqlParameter() { ParameterName = "@createdById", SourceColumn = "createdById" },
            new SqlParameter() { ParameterName = "@createdBy", SourceColumn = "createdBy" },
            new SqlParameter() { ParameterName = "@createdOn", SourceColumn = "createdOn" },
            new SqlParameter() { ParameterName = "@modifiedById", SourceColumn = "modifiedById" },
            new SqlParameter() { ParameterName = "@modifiedBy", SourceColumn = "modifiedBy" },
            new SqlParameter() { ParameterName = "@modifiedOn", SourceColumn = "modifiedOn" },
            new SqlParameter() { ParameterName = "@inactive", SourceColumn = "inactive" },
            new SqlParameter() { ParameterName = "@deleted", SourceColumn = "deleted" },
            new SqlParameter() { ParameterName = "@PricingPlanId", SourceColumn = "PricingPlanId" }
         };
      }

      /// <summary>
      /// Both key parts appear in every WHERE clause. A vendorId stored under a different
      /// organizationId is never matched, so the same vendorId can exist under two organizations
      /// without the update reaching the other one.
      /// </summary>
      private static SqlParameter[] PrimaryKeyColumnParams() {
         return new SqlParameter[] {
            new SqlParameter() { ParameterName = "@vendorId", SourceColumn = "vendorId" },
            new SqlParameter() { ParameterName = "@organizationId", SourceColumn = "organizationId" }
         };
      }
   }
}
