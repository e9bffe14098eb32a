/*
 * Builds the SqlDataAdapter that saves dbo.UserRoles rows, each assigning a role to a user. The
 * insert, update and delete text commands are keyed on recordId alone. The update rewrites both
 * twUserId and roleId, so one record can be repointed to another user or role.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

// This code is auto-generated

namespace GARMEVIO.Library.Data.StaticDataAdapter.Users
{
    public static class UserRolesDataAdapter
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

		/// <summary>
		/// recordId comes from the row like every other column; the INSERT text never asks the
		/// database to generate it.
		/// </summary>
		private static SqlCommand GenerateInsert()
		{
			SqlCommand c = new SqlCommand
			{
				CommandType = CommandType.Text,
				CommandText = @"
                INSERT INTO [dbo].[UserRoles]
                    ([recordId]
                    ,[twUserId]
                    ,[roleId])
                VALUES
                    (@recordId
                    ,@twUserId
                    ,@roleId)
                "
			};
			c.Parameters.AddRange(PrimaryKeyColumnParams());
			c.Parameters.AddRange( DataColumnParams() );
			return c;
		}

		private static SqlCommand GenerateUpdate()
		{
			SqlCommand c = new SqlCommand
			{
				CommandType = CommandType.Text,
				CommandText = @"
                UPDATE [dbo].[UserRoles]
                SET
                    [twUserId] = @twUserId
                    ,[roleId] = @roleId
                WHERE
                    [recordId] = @recordId
                "
			};
			c.Parameters.AddRange(PrimaryKeyColumnParams());
			c.Parameters.AddRange( DataColumnParams() );
			return c;
		}

		/// <summary>
		/// Removes one assignment record by recordId; it does not touch the Roles table or other
		/// assignments of the same role.
		/// </summary>
		private static SqlCommand GenerateDelete()
		{
			SqlCommand c = new SqlCommand
			{
				CommandType = CommandType.Text,
				CommandText = @"
                DELETE FROM [dbo].[UserRoles]
                WHERE
                    [recordId] = @recordId
                "
			};
			c.Parameters.AddRange(PrimaryKeyColumnParams());
			return c;
		}

		/// <summary>
		/// Parameter names match the row columns exactly, so renaming a DataTable column needs the
		/// same change here and in both SQL texts.
		/// </summary>
		private static SqlParameter[] DataColumnParams()
		{
			return new SqlParameter[] {
				new SqlParameter { ParameterName = "@twUserId", SourceColumn = "twUserId" },
				new SqlParameter { ParameterName = "@roleId", SourceColumn = "roleId" }
			};
		}

		private static SqlParameter[] PrimaryKeyColumnParams()
		{
			return new SqlParameter[] {
				new SqlParameter { ParameterName = "@recordId", SourceColumn = "recordId" }
			};
		}


    }

}
