/*
 * Saves an object's public properties into a table as an upsert: Save turns the entity into a
 * name-to-value dictionary by reflection, asks whether a row with the primary key value exists,
 * then runs an update or an insert whose SQL comes from the database's SqlRenderer. Every property
 * is bound as a parameter named after it.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Share;

namespace GARMEVIO.Library.Database
{
    public static class ISqlDatabaseExtensions
    {
        public static void Save(this ISqlDatabase db, string partitionId, string tableName, string pkColName, object entity)
        {
            partitionId.AssertNotNullOrWhitespace();

            var data = ToDictionary(entity);
            // The entity must have a property named exactly pkColName, otherwise the dictionary
            // lookup throws KeyNotFoundException. The check and the write are separate calls, each
            // its own batch.
            if (db.Contains(partitionId, tableName, pkColName, data[pkColName]))
            {
                db.Update(partitionId, tableName, pkColName, entity);
            }
            else
            {
                db.Insert(partitionId, tableName, entity);
            }
        }

        private static void Insert(this ISqlDatabase db, string partitionId, string tableName, object entity)
        {
            var data = ToDictionary(entity);
            var sql = db.SqlRenderer.RenderInsert(tableName, data);
            var cmdBuilder = new DatabaseCommandBuilder().CommandText(sql);
            foreach (var key in data.Keys)
            {
                // Nulls are bound as DBNull.Value so the column is written as a database null.
                cmdBuilder.AddParam(key, data[key] ?? DBNull.Value);
            }
            db.ExecuteNonQuery(partitionId, cmdBuilder.CreateWrite());
        }

        private static void Update(this ISqlDatabase db, string partitionId, string tableName, string pkColName, object entity)
        {
            var data = ToDictionary(entity);
            var sql = db.SqlRenderer.RenderUpdate(partitionId, tableName, pkColName, data);
            var cmdBuilder = new DatabaseCommandBuilder().CommandText(sql);
            foreach (var key in data.Keys)
            {
                cmdBuilder.AddParam(key, data[key] ?? DBNull.Value);
            }
            db.ExecuteNonQuery(partitionId, cmdBuilder.CreateWrite());
        }

        private static bool Contains(this ISqlDatabase db, string partitionId, string tableName, string pkColName, object pkValue)
        {
            var sql = db.SqlRenderer.RenderContains(tableName, pkColName);
            var cmd = new DatabaseCommandBuilder().CommandText(sql)
                .AddParam("id", pkValue)
                .CreateRead();
            return db.Exists(partitionId, cmd);
        }

        private static Dictionary<string, object> ToDictionary<T>(T o)
        {
            var data = new Dictionary<string, object>();
            // Callers pass object, so T is object and the entity's runtime type supplies the
            // properties.
            var props = (o == null ? typeof(T) : o.GetType()).GetProperties();
            foreach (var prop in props)
            {
                data.Add(prop.Name, prop.GetValue(o));
            }
            return data;
        }
    }
}
