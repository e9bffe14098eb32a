/*
 * Imports a DataTable into a schema table, reporting progress through statusUpdate.
 */
using System;
using System.Data;

namespace GARMEVIO.Library.Database
{
    public interface IBulkImport
    {
        void ImportTable(DataTable dt, String schema, String tableName, Action<string> statusUpdate);
    }
}
