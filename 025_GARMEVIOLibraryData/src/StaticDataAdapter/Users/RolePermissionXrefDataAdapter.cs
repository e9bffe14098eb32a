/*
 * Builds the SqlDataAdapter that saves RolePermissionXref rows, each linking a role to a
 * permission with five flag columns. Generate wires insert, update and delete text commands, all
 * keyed on recordId alone. The update rewrites roleId, permissionId and every flag, while the
 * delete needs only the key parameter.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

// This code is auto-generated

namespace GARMEVIO.Library.Data.StaticDataAdapter.Users
{
    public static class RolePermissionXrefDataAdapter
    {
        /// <summary>
        /// When DataAdapter.Update walks the table, Added rows run InsertCommand, Modified rows run
        /// UpdateCommand and Deleted rows run DeleteCommand.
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

		private static SqlCommand GenerateInsert()
		{
			SqlCommand c = new SqlCommand
			{
				CommandType = CommandType.Text,
				CommandText = @"
                INSERT INTO [dbo].[RolePermissionXref]
                    ([recordId]
                    ,[roleId]
                    ,[permissionId]
                    ,[_view]
                    ,[_add]
                    ,[_edit]
                    ,[_delete]
                    ,[_execute])
                VALUES
                    (@recordId
                    ,@roleId
                    ,@permissionId
                    ,@_view
                    ,@_add
                    ,@_edit
                    ,@_delete
                    ,@_execute)
                "
			};
			c.Parameters.AddRange(PrimaryKeyColumnParams());
			c.Parameters.AddRange( DataColumnParams() );
			return c;
		}

		/// <summary>
		/// WHERE uses recordId only, so changing roleId or permissionId in a row repoints the
		/// existing record to another role or permission instead of adding a new one.
		/// </summary>
		private static SqlCommand GenerateUpdate()
		{
			SqlCommand c = new SqlCommand
			{
				CommandType = CommandType.Text,
				CommandText = @"
                UPDATE [dbo].[RolePermissionXref]
                SET
                    [roleId] = @roleId
                    ,[permissionId] = @permissionId
                    ,[_view] = @_view
                    ,[_add] = @_add
                    ,[_edit] = @_edit
                    ,[_delete] = @_delete
                    ,[_execute] = @_execute
                WHERE
                    [recordId] = @recordId
                "
			};
			c.Parameters.AddRange(PrimaryKeyColumnParams());
			c.Parameters.AddRange( DataColumnParams() );
			return c;
		}

		/// <summary>
		/// Only the key parameter is attached, since the DELETE text references no other column.
		/// </summary>
		private static SqlCommand GenerateDelete()
		{
			SqlCommand c = new SqlCommand
			{
				CommandType = CommandType.Text,
				CommandText = @"
                DELETE FROM [dbo].[RolePermissionXref]
                WHERE
                    [recordId] = @recordId
                "
			};
			c.Parameters.AddRange(PrimaryKeyColumnParams());
			return c;
		}

		private static SqlParameter[] DataColumnParams()
		{
			return new SqlParameter[] {
				new SqlParameter { ParameterName = "@roleId", SourceColumn = "roleId" },
				new SqlParameter { ParameterName = "@permissionId", SourceColumn = "permissionId" },
				new SqlParameter { ParameterName = "@_view", SourceColumn = "_view" },
				new SqlParameter { ParameterName = "@_add", SourceColumn = "_add" },
				new SqlParameter { ParameterName = "@_edit", SourceColumn = "_edit" },
				new SqlParameter { ParameterName = "@_delete", SourceColumn = "_delete" },
				new SqlParameter { ParameterName = "@_execute", SourceColumn = "_execute" }
			};
		}

		/// <summary>
		/// A single-column key, unlike the Items and Roles adapters, which also match on
		/// organizationId.
		/// </summary>
		private static SqlParameter[] PrimaryKeyColumnParams()
		{
			return new SqlParameter[] {
				new SqlParameter { ParameterName = "@recordId", SourceColumn = "recordId" }
			};
		}


    }

}
