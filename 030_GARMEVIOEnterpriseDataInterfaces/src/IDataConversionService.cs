/*
 * Replaces one Guid key value with another in a named table and column, optionally deleting the
 * source row. It runs either directly or as a job whose Guid is returned.
 */
using System;

namespace GARMEVIO.Enterprise.Data.Interfaces
{
    public interface IDataConversionService
    {
        void MergeByPrimaryKey(string tableName, string columnName, Guid replaceThis, Guid replaceWith, bool deleteSourceRow);
        Guid BeginMergeByPrimaryKeyJob(string tableName, string columnName, Guid replaceThis, Guid replaceWith, bool deleteSourceRow);
    }
}
