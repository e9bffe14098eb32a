using System;
using GARMEVIO.Enterprise.Data.Interfaces;

namespace GARMEVIO.Enterprise.Business
{
    public class SEDataConversion
    {
        /// <summary>
        /// All information pertaining to foreign keys in the table
        /// are merged from one key into another allowing for organization
        /// consolidation. It is assumed that the granted
        /// user has the correct permissions to perform this action.
        /// </summary>
        public Guid MergeByPrimaryKey(string tableName, string columnName, Guid replaceThis, Guid replaceWith, bool deleteSourceRow)
        {
            // The returned Guid comes from BeginMergeByPrimaryKeyJob. The merge runs in the
            // service, not in this method.
            IDataConversionService srv = Ioc.Resolve<IDataConversionService>();
            return srv.BeginMergeByPrimaryKeyJob(tableName, columnName, replaceThis, replaceWith, deleteSourceRow);
        }
    }
}
