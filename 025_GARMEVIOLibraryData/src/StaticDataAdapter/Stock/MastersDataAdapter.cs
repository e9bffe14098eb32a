/*
 * Builds a SqlDataAdapter that pushes added and modified DataTable rows into the Masters table.
 * Generate assigns the insert and update commands, each built from a fixed text query plus
 * parameters from the key and data factories. Those factories map every @name to the DataTable
 * column of the same name. Rows are keyed by masterId together with organizationId, and the key
 * values come from the DataRow itself, since nothing is read back after an insert.
 */
using System.Data;
using System.Data.SqlClient;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Stock
{
    public static class MastersDataAdapter
    {
        /// <summary>
        /// Only InsertCommand and UpdateCommand are set, so a DataTable passed to Update through
        /// this adapter should hold no rows in the Deleted state, because DbDataAdapter has no
        /// command to run for them. The commands also carry no connection, and the caller must set
        /// one first.
        /// </summary>
        public static SqlDataAdapter Generate()
        {
            return new SqlDataAdapter()
            {
                InsertCommand = GenerateInsert(),
                UpdateCommand = GenerateUpdate()
            };
        }

        static SqlCommand GenerateInsert()
        {
            // The column list and the VALUES list are matched by position. Adding a column means
            // adding it at the same place in both lists, to the UPDATE SET list, and to
            // DataColumnParams.
            var query = @"
                INSERT INTO [dbo].[Masters]
                    ([masterId]
                    ,[masterNumber]
                    ,[organizationId]
                    ,[itemType]
                    ,[descriptionId]
                    ,[categoryId]
                    ,[manufacturerId]
                    ,[manufacturerDescription]
                    ,[manufacturerPartNumber]
                    ,[model]
                    ,[upc]
                    ,[specifications]
                    ,[cost]
                    ,[costDate]
                    ,[msrp]
                    ,[msrpDate]
                    ,[defaultClassId]
                    ,[defaultCertificationId]
                    ,[uomId]
                    ,[createdById]
                    ,[createdBy]
                    ,[createdOn]
                    ,[modifiedById]
                    ,[modifiedBy]
                    ,[modifiedOn]
                    ,[DataSourceId]
                    ,[vendorId]
                    ,[deleted]
                    ,[inactive]
                    ,[isDoNotBill]
                    ,[replacementCost]
                    ,[itemTypeId]
                    ,[modelYear])
                VALUES
                    (@masterId
                    ,@masterNumber
                    ,@organizationId
                    ,@itemType
                    ,@descriptionId
                    ,@categoryId
                    ,@manufacturerId
                    ,@manufacturerDescription
                    ,@manufacturerPartNumber
                    ,@model
                    ,@upc
                    ,@specifications
                    ,@cost
                    ,@costDate
                    ,@msrp
                    ,@msrpDate
                    ,@defaultClassId
                    ,@defaultCertificationId
                    ,@uomId
                    ,@createdById
                    ,@createdBy
                    ,@createdOn
                    ,@modifiedById
                    ,@modifiedBy
                    ,@modifiedOn
                    ,@DataSourceId
                    ,@vendorId
                    ,@deleted
                    ,@inactive
                    ,@isDoNotBill
                    ,@replacementCost
                    ,@itemTypeId
                    ,@modelYear)
                ";

            // CommandType.Text is already the SqlCommand default. Setting it here marks the query
            // as inline SQL rather than a stored procedure name.
            var command = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = query
            };

            // The key parameters come first, then the data parameters: 2 + 31 = 33 parameters, one
            // for each of the 33 placeholders in the INSERT text.
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            command.Parameters.AddRange(DataColumnParams());

            return command;
        }

        static SqlCommand GenerateUpdate()
        {
            // All 31 non-key columns are overwritten from the row's current values, including the
            // created fields and the deleted and inactive flags. A column left as DBNull in the
            // DataRow is therefore written as NULL. The WHERE needs both key values to match; a
            // masterId that exists only under another organizationId matches nothing, and the
            // adapter then raises DBConcurrencyException.
            var query = @"
                UPDATE [dbo].[Masters]
                SET
                    [masterNumber] = @masterNumber
                    ,[itemType] = @itemType
                    ,[descriptionId] = @descriptionId
                    ,[categoryId] = @categoryId
                    ,[manufacturerId] = @manufacturerId
                    ,[manufacturerDescription] = @manufacturerDescription
                    ,[manufacturerPartNumber] = @manufacturerPartNumber
                    ,[model] = @model
                    ,[upc] = @upc
                    ,[specifications] = @specifications
                    ,[cost] = @cost
                    ,[costDate] = @costDate
                    ,[msrp] = @msrp
                    ,[msrpDate] = @msrpDate
                    ,[defaultClassId] = @defaultClassId
                    ,[defaultCertificationId] = @defaultCertificationId
                    ,[uomId] = @uomId
                    ,[createdById] = @createdById
                    ,[createdBy] = @createdBy
                    ,[createdOn] = @createdOn
                    ,[modifiedById] = @modifiedById
                    ,[modifiedBy] = @modifiedBy
                    ,[modifiedOn] = @modifiedOn
                    ,[DataSourceId] = @DataSourceId
                    ,[vendorId] = @vendorId
                    ,[deleted] = @deleted
                    ,[inactive] = @inactive
                    ,[isDoNotBill] = @isDoNotBill
                    ,[replacementCost] = @replacementCost
                    ,[itemTypeId] = @itemTypeId
                    ,[modelYear] = @modelYear
                WHERE
                    [masterId] = @masterId
                    AND [organizationId] = @organizationId
                ";

            var command = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = query
            };

            // Each builder calls the factories again, so the insert and update commands hold
            // separate SqlParameter objects. Sharing one would throw, because a parameter can
            // belong to only one collection.
            command.Parameters.AddRange(PrimaryKeyColumnParams());
            command.Parameters.AddRange(DataColumnParams());

            return command;
        }

        static SqlCommand GenerateDelete()
        {
            var query = @"
                DELETE FROM [dbo].[Masters]
                WHERE
                    [masterId] = @masterId
                    AND [organizationId] = @organizationId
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
        /// No SqlDbType or Size is given, so SqlClient infers the type from each value when the
        /// command runs. A decimal cost goes out as decimal, and a DBNull value goes out as NULL.
        /// </summary>
        static SqlParameter[] DataColumnParams()
        {
            return new[]
            {
                new SqlParameter { ParameterName = "@masterNumber", SourceColumn = "masterNumber" }
                ,new SqlParameter { ParameterName = "@itemType", SourceColumn = "itemType" }
                ,new SqlParameter { ParameterName = "@descriptionId", SourceColumn = "descriptionId" }
                ,new SqlParameter { ParameterName = "@categoryId", SourceColumn = "categoryId" }
                ,new SqlParameter { ParameterName = "@manufacturerId", SourceColumn = "manufacturerId" }
                ,new SqlParameter { ParameterName = "@manufacturerDescription", SourceColumn = "manufacturerDescription" }
                ,new SqlParameter { ParameterName = "@manufacturerPartNumber", SourceColumn = "manufacturerPartNumber" }
                ,new SqlParameter { ParameterName = "@model", SourceColumn = "model" }
                ,new SqlParameter { ParameterName = "@upc", SourceColumn = "upc" }
                ,new SqlParameter { ParameterName = "@specifications", SourceColumn = "specifications" }
                ,new SqlParameter { ParameterName = "@cost", SourceColumn = "cost" }
                ,new SqlParameter { ParameterName = "@costDate", SourceColumn = "costDate" }
                ,new SqlParameter { ParameterName = "@msrp", SourceColumn = "msrp" }
                ,new SqlParameter { ParameterName = "@msrpDate", SourceColumn = "msrpDate" }
                ,new SqlParameter { ParameterName = "@defaultClassId", SourceColumn = "defaultClassId" }
                ,new SqlParameter { ParameterName = "@defaultCertificationId", SourceColumn = "defaultCertificationId" }
                ,new SqlParameter { ParameterName = "@uomId", SourceColumn = "uomId" }
                ,new SqlParameter { ParameterName = "@createdById", SourceColumn = "createdById" }
                ,new SqlParameter { ParameterName = "@createdBy", SourceColumn = "createdBy" }
                ,new SqlParameter { ParameterName = "@createdOn", SourceColumn = "createdOn" }
                ,new SqlParameter { ParameterName = "@modifiedById", SourceColumn = "modifiedById" }
                ,new SqlParameter { ParameterName = "@modifiedBy", SourceColumn = "modifiedBy" }
                ,new SqlParameter { ParameterName = "@modifiedOn", SourceColumn = "modifiedOn" }
                ,new SqlParameter { ParameterName = "@DataSourceId", SourceColumn = "DataSourceId" }
                ,new SqlParameter { ParameterName = "@vendorId", SourceColumn = "vendorId" }
                ,new SqlParameter { ParameterName = "@deleted", SourceColumn = "deleted" }
                ,new SqlParameter { ParameterName = "@inactive", SourceColumn = "inactive" }
                ,new SqlParameter { ParameterName = "@isDoNotBill", SourceColumn = "isDoNotBill" }
                ,new SqlParameter { ParameterName = "@replacementCost", SourceColumn = "replacementCost" }
                ,new SqlParameter { ParameterName = "@itemTypeId", SourceColumn = "itemTypeId" }
                ,new SqlParameter { ParameterName = "@modelYear", SourceColumn = "modelYear" }
            };
        }

        /// <summary>
        /// masterId with organizationId forms the key. Both appear in the update's WHERE clause and
        /// neither appears in its SET list, so an update never moves a master to another
        /// organization or changes its masterId.
        /// </summary>
        static SqlParameter[] PrimaryKeyColumnParams()
        {
            return new[]
            {
                new SqlParameter { ParameterName = "@masterId", SourceColumn = "masterId" }
                ,new SqlParameter { ParameterName = "@organizationId", SourceColumn = "organizationId" }
            };
        }
    }
}
