/*
 * Builds the SqlDataAdapter that saves dbo.Roles rows through insert, update and delete text
 * commands keyed on RoleId plus organizationId. Name is the only data column, so an update can
 * rename a role but cannot move it to another organization.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

// This code is auto-generated

namespace GARMEVIO.Library.Data.StaticDataAdapter.Users
{
    public static class RolesDataAdapter
    {
        public static SqlDataAdapter Generate()
        {
            return new SqlDataAdapter()
            {
                InsertCommand = GenerateInsert(),
                UpdateCommand = GenerateUpdate(),
                DeleteCommand = GenerateDelete()
            };
        }

		private static SqlCommand GenerateInsert()
		{
			SqlCommand c = new SqlCommand
			{
				CommandType = CommandType.Text,
				CommandText = @"
                INSERT INTO [dbo].[Roles]
                    ([RoleId]
                    ,[organizationId]
                    ,[Name])
                VALUES
                    (@RoleId
                    ,@organizationId
                    ,@Name)
                "
			};
			c.Parameters.AddRange(PrimaryKeyColumnParams());
			c.Parameters.AddRange( DataColumnParams() );
			return c;
		}

		/// <summary>
		/// Both key columns are in the WHERE clause. If the key is stale or edited and no row
		/// matches, Update raises DBConcurrencyException.
		/// </summary>
		private static SqlCommand GenerateUpdate()
		{
			SqlCommand c = new SqlCommand
			{
				CommandType = CommandType.Text,
				CommandText = @"
                UPDATE [dbo].[Roles]
                SET
                    [Name] = @Name
                WHERE
                    [RoleId] = @RoleId
                    AND [organizationId] = @organizationId
                "
			};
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
                DELETE FROM [dbo].[Roles]
                WHERE
                    [RoleId] = @RoleId
                    AND [organizationId] = @organizationId
                "
			};
			c.Parameters.AddRange(PrimaryKeyColumnParams());
			return c;
		}

		private static SqlParameter[] DataColumnParams()
		{
			return new SqlParameter[] {
				new SqlParameter { ParameterName = "@Name", SourceColumn = "Name" }
			};
		}

		/// <summary>
		/// The INSERT text supplies both key values from the row, so RoleId and organizationId must
		/// be filled in before the row is saved.
		/// </summary>
		private static SqlParameter[] PrimaryKeyColumnParams()
		{
			return new SqlParameter[] {
				new SqlParameter { ParameterName = "@RoleId", SourceColumn = "RoleId" },
				new SqlParameter { ParameterName = "@organizationId", SourceColumn = "organizationId" }
			};
		}


    }

}
