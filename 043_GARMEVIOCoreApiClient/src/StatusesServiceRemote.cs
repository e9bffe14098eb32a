/*
 * Acts as the remote client for status-code operations. Each method gets a contents collection
 * from GetContents and adds its arguments under fixed string keys with AppendContent, or with
 * AppendDataTable and AppendDataSet for ADO.NET data. It then passes that collection to the
 * inherited SendRequest helpers with a command name, and every call here passes true as the last
 * argument. Methods that return a value read the reply as their declared type, while the void ones
 * call the non-generic SendRequest. Several overloads share one command name and differ only in
 * the keys they append.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.CoreApi.Client;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class StatusesServiceRemote : ApiClientBase, IStatusesService
    {
        /// <summary>
        /// Hands the URL and token straight to ApiClientBase, then assigns the inherited
        /// ServiceName, so it is set before any request method on the instance can run.
        /// </summary>
        public StatusesServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken)
        {
            ServiceName = "StatusesService";
        }

        #region IStatusesService Members

        /// <summary>
        /// The key strings, not the C# parameter names, are what goes into the request: renaming a
        /// parameter changes nothing sent, but editing a key string does. Both Insert overloads use
        /// the command "Insert" and differ only in their keys, six separate fields here and
        /// principal plus dto in the other.
        /// </summary>
        [Obsolete]
        public void Insert(Guid statusCodeId, string orgId, string number, string description, Guid createdById, bool disallowTransferFlag)
        {
            var c = GetContents();

            AppendContent(c, "statusCodeId", statusCodeId);
            AppendContent(c, "orgId", orgId);
            AppendContent(c, "number", number);
            AppendContent(c, "description", description);
            AppendContent(c, "createdById", createdById);
            AppendContent(c, "disallowTransferFlag", disallowTransferFlag);

            const string commandName = "Insert";

            SendRequest(commandName, c, true);
        }

        [Obsolete]
        public void Insert(Principal principal, StatusCodeDto dto)
        {
            var c = GetContents();

            AppendContent(c, "principal", principal);
            AppendContent(c, "dto", dto);

            const string commandName = "Insert";

            SendRequest(commandName, c, true);
        }

        /// <summary>
        /// Three Get overloads send the same "Get" command and differ in their keys
        /// (orgId+statusCodeId, statusCodeId alone, or orgId+statusIds). They also differ in the
        /// type the reply is read as, StatusCode or Dictionary&lt;Guid, StatusCode&gt;.
        /// </summary>
        [Obsolete]
        public StatusCode Get(string orgId, Guid statusCodeId)
        {
            var c = GetContents();

            AppendContent(c, "orgId", orgId);
            AppendContent(c, "statusCodeId", statusCodeId);

            const string commandName = "Get";

            return SendRequest<StatusCode>(commandName, c, true);
        }

        [Obsolete]
        public StatusCode Get(Guid statusCodeId)
        {
            var c = GetContents();

            AppendContent(c, "statusCodeId", statusCodeId);

            const string commandName = "Get";

            return SendRequest<StatusCode>(commandName, c, true);
        }

        /// <summary>
        /// This overload sends the principal under the key "p", and the obsolete overload below
        /// sends orgId in its place under the same "GetByIds" command. The ids array is appended
        /// once as a single value, not item by item.
        /// </summary>
        public List<StatusCodeDto> GetByIds(Principal p, Guid[] ids)
        {
            var c = GetContents();

            AppendContent(c, "p", p);
            AppendContent(c, "ids", ids);

            const string commandName = "GetByIds";

            return SendRequest<List<StatusCodeDto>>(commandName, c, true);
        }

        [Obsolete]
        public List<StatusCodeDto> GetByIds(string orgId, Guid[] ids)
        {
            var c = GetContents();

            AppendContent(c, "orgId", orgId);
            AppendContent(c, "ids", ids);

            const string commandName = "GetByIds";

            return SendRequest<List<StatusCodeDto>>(commandName, c, true);
        }

        [Obsolete]
        public Dictionary<Guid, StatusCode> Get(string orgId, List<Guid> statusIds)
        {
            var c = GetContents();

            AppendContent(c, "orgId", orgId);
            AppendContent(c, "statusIds", statusIds);

            const string commandName = "Get";

            return SendRequest<Dictionary<Guid, StatusCode>>(commandName, c, true);
        }

        /// <summary>
        /// The GetStatus… queries each append statusCodeId and then orgId, and each reads the reply
        /// as bool, except GetStatusDescription, which reads it as a string.
        /// </summary>
        [Obsolete]
        public bool GetStatusContains(Guid statusCodeId, string orgId)
        {
            var c = GetContents();

            AppendContent(c, "statusCodeId", statusCodeId);
            AppendContent(c, "orgId", orgId);

            const string commandName = "GetStatusContains";

            return SendRequest<bool>(commandName, c, true);
        }

        [Obsolete]
        public string GetStatusDescription(Guid statusCodeId, string orgId)
        {
            var c = GetContents();

            AppendContent(c, "statusCodeId", statusCodeId);
            AppendContent(c, "orgId", orgId);

            const string commandName = "GetStatusDescription";

            return SendRequest<string>(commandName, c, true);
        }

        [Obsolete]
        public bool GetStatusDestroyed(Guid statusCodeId, string orgId)
        {
            var c = GetContents();

            AppendContent(c, "statusCodeId", statusCodeId);
            AppendContent(c, "orgId", orgId);

            const string commandName = "GetStatusDestroyed";

            return SendRequest<bool>(commandName, c, true);
        }

        [Obsolete]
        public bool GetStatusIsDoNotTransfer(Guid statusCodeId, string orgId)
        {
            var c = GetContents();

            AppendContent(c, "statusCodeId", statusCodeId);
            AppendContent(c, "orgId", orgId);

            const string commandName = "GetStatusIsDoNotTransfer";

            return SendRequest<bool>(commandName, c, true);
        }

        [Obsolete]
        public bool GetStatusSendToLostFound(Guid statusCodeId, string orgId)
        {
            var c = GetContents();

            AppendContent(c, "statusCodeId", statusCodeId);
            AppendContent(c, "orgId", orgId);

            const string commandName = "GetStatusSendToLostFound";

            return SendRequest<bool>(commandName, c, true);
        }

#pragma warning disable 1591

        /// <summary>
        /// The table goes through AppendDataTable and the result is read back through
        /// SendRequestReturnDataTable rather than the generic SendRequest&lt;T&gt;. The include
        /// flags and column-name strings are forwarded as they are, each under its own key.
        /// </summary>
        [Obsolete]
        public DataTable Extend(string orgId, DataTable table, bool includeDescription,
            bool includeNumber,
            string descriptionColumnName,
            string numberColumnName,
            string statusCodeIdKey)
        {
            var c = GetContents();

            AppendContent(c, "orgId", orgId);
            AppendDataTable(c, "table", table);
            AppendContent(c, "includeDescription", includeDescription);
            AppendContent(c, "includeNumber", includeNumber);
            AppendContent(c, "descriptionColumnName", descriptionColumnName);
            AppendContent(c, "numberColumnName", numberColumnName);
            AppendContent(c, "statusCodeIdKey", statusCodeIdKey);

            const string commandName = "Extend";

            return SendRequestReturnDataTable(commandName, c, true);
        }

        #endregion

        /// <summary>
        /// Update has three overloads on one command: p+ds here, ds alone, and principal+dto. The
        /// DataSet versions use AppendDataSet rather than AppendContent.
        /// </summary>
        public void Update(Principal p, DataSet ds)
        {
            var c = GetContents();

            AppendContent(c, "p", p);
            AppendDataSet(c, "ds", ds);

            const string commandName = "Update";

            SendRequest(commandName, c, true);
        }

        [Obsolete]
        public void Update(DataSet ds)
        {
            var c = GetContents();

            AppendDataSet(c, "ds", ds);

            const string commandName = "Update";

            SendRequest(commandName, c, true);
        }

        [Obsolete]
        public void Update(Principal principal, StatusCodeDto dto)
        {
            var c = GetContents();

            AppendContent(c, "principal", principal);
            AppendContent(c, "dto", dto);

            const string commandName = "Update";

            SendRequest(commandName, c, true);
        }

        /// <summary>
        /// Save sends one dto under the key "statusCode". SaveList below sends the whole list under
        /// "statusCodes" in a single request rather than one Save per item.
        /// </summary>
        public void Save(Principal principal, StatusCodeDto statusCode)
        {
            var c = GetContents();

            AppendContent(c, "principal", principal);
            AppendContent(c, "statusCode", statusCode);

            const string commandName = "Save";

            SendRequest(commandName, c, true);
        }

        public void SaveList(Principal principal, List<StatusCodeDto> statusCodes)
        {
            var c = GetContents();

            AppendContent(c, "principal", principal);
            AppendContent(c, "statusCodes", statusCodes);

            var commandName = "SaveList";

            SendRequest(commandName, c, true);
        }

        /// <summary>
        /// The principal is the only argument and is keyed "p"; the reply is read as a list of
        /// StatusCodeDto.
        /// </summary>
        public List<StatusCodeDto> GetStatusesSendToLostFound(Principal p)
        {

            var c = GetContents();

            AppendContent(c, "p", p);

            const string commandName = "GetStatusesSendToLostFound";

            return SendRequest<List<StatusCodeDto>>(commandName, c, true);
        }
    }
}
