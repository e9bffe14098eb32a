/*
 * Builds the SqlDataAdapter that writes DataTable rows back to dbo.Items. Generate wires an INSERT
 * and an UPDATE text command. Each command gets two parameter sets: a key set (itemId,
 * organizationId) and a data set for the other eighteen columns, each bound to the row column of
 * the same name through SourceColumn. No connection, transaction or SelectCommand is set, so the
 * caller must give the commands a connection before calling Update.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

// This code is auto-generated

namespace GARMEVIO.Library.Data.StaticDataAdapter.Stock
{
    public static class ItemsDataAdapter
    {
        /// <summary>
        /// Returns a new adapter on every call. During DataAdapter.Update, rows in the Added state
        /// run InsertCommand and rows in the Modified state run UpdateCommand, each taking its
        /// parameter values from the row being saved.
        /// </summary>
        public static SqlDataAdapter Generate()
        {
            return new SqlDataAdapter()
            {
                InsertCommand = GenerateInsert(),
                UpdateCommand = GenerateUpdate()
            };
        }

		private static SqlCommand GenerateInsert()
		{
			// Values come from the DataRow when Update runs. No SqlDbType is set, so each type is
			// inferred from the value, and a DBNull cell is sent as NULL.
			SqlCommand c = new SqlCommand
			{
				CommandType = CommandType.Text,
				CommandText = @"
                INSERT INTO [dbo].[Items]
                    ([itemId]
                    ,[organizationId]
                    ,[productId]
                    ,[itemNumber]
                    ,[barCode]
                    ,[serialNumber]
                    ,[notes]
                    ,[costCodeId]
                    ,[noBill]
                    ,[meterLevel]
                    ,[meterUomId]
                    ,[enclosure]
                    ,[createdById]
                    ,[createdBy]
                    ,[createdOn]
                    ,[modifiedById]
                    ,[modifiedBy]
                    ,[modifiedOn]
                    ,[deleted]
                    ,[inactive])
                VALUES
                    (@itemId
                    ,@organizationId
                    ,@productId
                    ,@itemNumber
                    ,@barCode
                    ,@serialNumber
                    ,@notes
                    ,@costCodeId
                    ,@noBill
                    ,@meterLevel
                    ,@meterUomId
                    ,@enclosure
                    ,@createdById
                    ,@createdBy
                    ,@createdOn
                    ,@modifiedById
                    ,@modifiedBy
                    ,@modifiedOn
                    ,@deleted
                    ,@inactive)
                "
			};
			// Key parameters are added before data parameters, but the order does not matter
			// because the text refers to parameters by name. Every @name in the INSERT must still
			// appear in one of the two arrays, or execution fails with an undeclared-variable
			// error.
			c.Parameters.AddRange(PrimaryKeyColumnParams());
			c.Parameters.AddRange( DataColumnParams() );
			return c;
		}

		/// <summary>
		/// The key columns appear only in WHERE, so an update can change every other column,
		/// including the created* columns, but never itemId or organizationId. Parameters use the
		/// default SourceVersion of Current, so a row whose key was edited is looked up by its new
		/// key. If that matches nothing, Update raises DBConcurrencyException.
		/// </summary>
		private static SqlCommand GenerateUpdate()
		{
			SqlCommand c = new SqlCommand
			{
				CommandType = CommandType.Text,
				CommandText = @"
                UPDATE [dbo].[Items]
                SET
                    [productId] = @productId
                    ,[itemNumber] = @itemNumber
                    ,[barCode] = @barCode
                    ,[serialNumber] = @serialNumber
                    ,[notes] = @notes
                    ,[costCodeId] = @costCodeId
                    ,[noBill] = @noBill
                    ,[meterLevel] = @meterLevel
                    ,[meterUomId] = @meterUomId
                    ,[enclosure] = @enclosure
                    ,[createdById] = @createdById
                    ,[createdBy] = @createdBy
                    ,[createdOn] = @createdOn
                    ,[modifiedById] = @modifiedById
                    ,[modifiedBy] = @modifiedBy
                    ,[modifiedOn] = @modifiedOn
                    ,[deleted] = @deleted
                    ,[inactive] = @inactive
                WHERE
                    [itemId] = @itemId
                    AND [organizationId] = @organizationId
                "
			};
			// These calls are repeated here instead of reusing the insert's arrays, so this
			// command gets its own SqlParameter objects. Adding an instance that already belongs
			// to another command's collection throws ArgumentException.
			c.Parameters.AddRange(PrimaryKeyColumnParams());
			c.Parameters.AddRange( DataColumnParams() );
			return c;
		}

		private static SqlCommand GenerateDelete()
		{
			SqlCommand c = new SqlCommand
			{
				CommandType = CommandType.Text,
				CommandText = @"
                DELETE FROM [dbo].[Items]
                WHERE
                    [itemId] = @itemId
                    AND [organizationId] = @organizationId
                "
			};
			c.Parameters.AddRange(PrimaryKeyColumnParams());
			return c;
		}

		private static SqlParameter[] DataColumnParams()
		{
			return new SqlParameter[] {
				new SqlParameter { ParameterName = "@productId", SourceColumn = "productId" },
				new SqlParameter { ParameterName = "@itemNumber", SourceColumn = "itemNumber" },
				new SqlParameter { ParameterName = "@barCode", SourceColumn = "barCode" },
				new SqlParameter { ParameterName = "@serialNumber", SourceColumn = "serialNumber" },
				new SqlParameter { ParameterName = "@notes", SourceColumn = "notes" },
				new SqlParameter { ParameterName = "@costCodeId", SourceColumn = "costCodeId" },
				new SqlParameter { ParameterName = "@noBill", SourceColumn = "noBill" },
				new SqlParameter { ParameterName = "@meterLevel", SourceColumn = "meterLevel" },
				new SqlParameter { ParameterName = "@meterUomId", SourceColumn = "meterUomId" },
				new SqlParameter { ParameterName = "@enclosure", SourceColumn = "enclosure" },
				new SqlParameter { ParameterName = "@createdById", SourceColumn = "createdById" },
				new SqlParameter { ParameterName = "@createdBy", SourceColumn = "createdBy" },
				new SqlParameter { ParameterName = "@createdOn", SourceColumn = "createdOn" },
				new SqlParameter { ParameterName = "@modifiedById", SourceColumn = "modifiedById" },
				new SqlParameter { ParameterName = "@modifiedBy", SourceColumn = "modifiedBy" },
				new SqlParameter { ParameterName = "@modifiedOn", SourceColumn = "modifiedOn" },
				new SqlParameter { ParameterName = "@deleted", SourceColumn = "deleted" },
				new SqlParameter { ParameterName = "@inactive", SourceColumn = "inactive" }
			};
		}

		/// <summary>
		/// UPDATE matches on both columns, so a row with the right itemId but a different
		/// organizationId is left untouched.
		/// </summary>
		private static SqlParameter[] PrimaryKeyColumnParams()
		{
			return new SqlParameter[] {
				new SqlParameter { ParameterName = "@itemId", SourceColumn = "itemId" },
				new SqlParameter { ParameterName = "@organizationId", SourceColumn = "organizationId" }
			};
		}


    }

}
