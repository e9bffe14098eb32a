/*
 * Forwards data conversion requests, which replace one id with another across rows of a named
 * table, to the remote data conversion service. MergeByPrimaryKey sends a single request and
 * returns nothing, while the two Begin methods return the Guid that comes back from SendRequest.
 * Each method builds a fresh contents object, appends every argument under a literal key, and
 * sends it under a literal function name.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    /// <summary>
    ///     This is the remote Library for the Data Conversion service.  This service
    ///     does not have a direct manage call, however, other services may call it to
    ///     perform specific data conversion tasks.
    /// </summary>
    public class DataConversionServiceRemote : ApiClientBase, IDataConversionService
    {
        public DataConversionServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "DataConversionService";
        }


        /// <summary>
        ///     Updates all rows with the value of ReplaceThis to the value of ReplaceWith based off the column name
        /// </summary>
        [Obsolete]
        public void MergeByPrimaryKey(Principal principal, string orgId, string tableName, string columnName,
            Guid replaceThis, Guid replaceWith, bool deleteSourceRow, Guid? requestedById)
        {
            // This method appends the principal under "principal", whereas the other two methods
            // in this client use "p".
            var contents = GetContents();
            AppendContent(contents, "principal", principal);
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "tableName", tableName);
            AppendContent(contents, "columnName", columnName);
            AppendContent(contents, "replaceThis", replaceThis);
            AppendContent(contents, "replaceWith", replaceWith);
            AppendContent(contents, "deleteSourceRow", deleteSourceRow);
            // requestedById is nullable here and is appended even when null, while
            // BeginMergeRowsJob takes a non-nullable Guid for the same key.
            AppendContent(contents, "requestedById", requestedById);
            var functionName = "MergeByPrimaryKey";
            SendRequest(functionName, contents);
        }


        public Guid BeginMergeByPrimaryKeyJob(Principal p, DataConversionMergeCriteria criteria)
        {
            // All merge settings travel as one DataConversionMergeCriteria object under "criteria"
            // instead of as separate arguments.
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "criteria", criteria);
            var functionName = "BeginMergeByPrimaryKeyJob";
            var response = SendRequest<Guid>(functionName, contents);
            return response;
        }


        public Guid BeginMergeRowsJob(Principal p, string orgId, string tableName, string idColumnName,
            List<Guid> replaceThese, Guid replaceWith, Guid requestedById)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "tableName", tableName);
            AppendContent(contents, "idColumnName", idColumnName);
            // The ids to replace go as a single "replaceThese" list value, in contrast to the
            // single replaceThis Guid of MergeByPrimaryKey.
            AppendContent(contents, "replaceThese", replaceThese);
            AppendContent(contents, "replaceWith", replaceWith);
            AppendContent(contents, "requestedById", requestedById);
            var functionName = "BeginMergeRowsJob";
            var response = SendRequest<Guid>(functionName, contents);
            return response;
        }
    }
}
