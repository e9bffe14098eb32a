/*
 * Declares merges that replace one Guid with another in a named table and column, either run
 * directly or started as jobs that return a Guid.
 */
using System;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Lists.Contracts
{
    [TWExport(requireAuthentication: true)]
    public interface IDataConversionService
    {

        /// <summary>
        /// The direct merge takes both a Principal and an explicit orgId, has no method-level
        /// TWExport, and leaves requestedById optional.
        /// </summary>
        void MergeByPrimaryKey(Principal principal, string orgId, string tableName, string columnName, Guid replaceThis, Guid replaceWith,
            bool deleteSourceRow, Guid? requestedById = null);

        /// <summary>
        /// The job's inputs arrive as a single DataConversionMergeCriteria object rather than
        /// separate arguments.
        /// </summary>
        [TWExport(requireAuthentication: true)]
        Guid BeginMergeByPrimaryKeyJob(Principal p, DataConversionMergeCriteria criteria);
        
        /// <summary>
        /// Many source Guids in replaceThese are merged into one replaceWith, and requestedById is
        /// required here.
        /// </summary>
        [TWExport(requireAuthentication: true)]
        Guid BeginMergeRowsJob(Principal p, string orgId, string tableName, string idColumnName,
            System.Collections.Generic.List<Guid> replaceThese, Guid replaceWith, Guid requestedById);
    }
}
