/*
 * Builds a SqlDataAdapter whose insert, update and delete commands persist DataTable changes to
 * [dbo].[Favorites]. When the adapter's Update runs, each added, modified or deleted row goes to
 * the matching command. Parameters bind by SourceColumn to row columns named favoriteId, userId,
 * moduleId, navKey and sortingKey. Unlike the composite keys used elsewhere, a row here is found
 * by favoriteId alone. No connection is attached, so the caller sets one before Update.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Data.SqlTypes;
using GARMEVIO.Library.Data;
using GARMEVIO.Library.Database;

namespace GARMEVIO.Library.Data.StaticDataAdapter.Dashboard {
   public static class FavoritesDataAdapter {

      /// <summary>
      /// Every call builds a new adapter and new commands, so callers never share parameter
      /// instances.
      /// </summary>
      public static SqlDataAdapter Generate() {
         return new SqlDataAdapter() {
            InsertCommand = GenerateInsert(),
            UpdateCommand = GenerateUpdate(),
            DeleteCommand = GenerateDelete()
         };
      }
      
      /// <summary>
      /// The row must already carry its favoriteId, because the insert writes that value rather
      /// than leaving it for the database to generate.
      /// </summary>
      private static SqlCommand GenerateInsert() {
         SqlCommand c = new SqlCommand() {
            CommandType = System.Data.CommandType.Text,
            CommandText = $@"
                INSERT INTO [dbo].[Favorites]
                    ([favoriteId]
                    ,[userId]
                    ,[moduleId]
                    ,[navKey]
                    ,[sortingKey])
                VALUES
                    (@favoriteId
                    ,@userId
                    ,@moduleId
                    ,@navKey
                    ,@sortingKey)
                "
         };

         c.Parameters.AddRange(PrimaryKeyColumnParams());
         c.Parameters.AddRange(DataColumnParams());

         return c;
      }

      /// <summary>
      /// userId is in the SET list, so changing it in a row moves that favorite to another user.
      /// Only favoriteId picks the target row. If no row matches it, zero rows are affected and the
      /// adapter reports a concurrency error.
      /// </summary>
      private static SqlCommand GenerateUpdate() {
         SqlCommand c = new SqlCommand() {
            CommandType = System.Data.CommandType.Text,
            CommandText = $@"
                UPDATE [dbo].[Favorites]
                SET
                    [userId] = @userId
                    ,[moduleId] = @moduleId
                    ,[navKey] = @navKey
                    ,[sortingKey] = @sortingKey
                WHERE
                    [favoriteId] = @favoriteId
                "
         };

         c.Parameters.AddRange(PrimaryKeyColumnParams());
         c.Parameters.AddRange(DataColumnParams());

         return c;
      }
      
      /// <summary>
      /// Needs only the single key parameter, since the WHERE clause uses favoriteId alone.
      /// </summary>
      private static SqlCommand GenerateDelete() {
         SqlCommand c = new SqlCommand() {
            CommandType = System.Data.CommandType.Text,
            CommandText = $@"
                DELETE FROM [dbo].[Favorites]
                WHERE
                    [favoriteId] = @favoriteId
                "
         };

         c.Parameters.AddRange(PrimaryKeyColumnParams());

         return c;
      }

      /// <summary>
      /// Built fresh per call because a SqlParameter cannot be added to two commands' collections.
      /// </summary>
      private static SqlParameter[] DataColumnParams() {
         return new SqlParameter[] {
            new SqlParameter() { ParameterName = "@userId", SourceColumn = "userId" },
            new SqlParameter() { ParameterName = "@moduleId", SourceColumn = "moduleId" },
            new SqlParameter() { ParameterName = "@navKey", SourceColumn = "navKey" },
            new SqlParameter() { ParameterName = "@sortingKey", SourceColumn = "sortingKey" }
         };
      }

      private static SqlParameter[] PrimaryKeyColumnParams() {
         return new SqlParameter[] {
            new SqlParameter() { ParameterName = "@favoriteId", SourceColumn = "favoriteId" }
         };
      }
   }
}
