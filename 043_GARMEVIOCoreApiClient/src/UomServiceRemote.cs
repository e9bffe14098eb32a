using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client {

    /// <summary>
    /// UomServiceRemote Class
    /// </summary>
    public class UomServiceRemote : ApiClientBase, IUomService {

        /// <summary>
        /// Initializes a new instance of the <see cref="UomServiceRemote" /> class.
        /// </summary>
        /// <param name="apiUrl">The API URL.</param>
        /// <param name="authToken">The authentication token.</param>
        public UomServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken) {
            // Requests from this class are routed to the remote UomService.
            ServiceName = "UomService";
        }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <param name="p">The p.</param>
        /// <param name="uomId">The uom identifier.</param>
        public string GetDescription(Principal p, Guid uomId) {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "uomId", uomId);
            string funcName = "GetDescription";
            string r = SendRequest<string>(funcName, contents, true);
            return r;
        }

        /// <summary>
        /// Inserts the uom.
        /// </summary>
        /// <param name="principal">The principal.</param>
        /// <param name="id">The identifier.</param>
        /// <param name="number">The number.</param>
        /// <param name="description">The description.</param>
        [Obsolete]
        public void InsertUom(Principal principal, Guid id, string number, string description) {
            Dictionary<string, string> contents = GetContents();
            // These methods send the principal under the key "principal", while GetDescription,
            // GetUoms and Update use "p". Each key must match its own server parameter name.
            AppendContent(contents, "principal", principal);
            AppendContent(contents, "id", id);
            AppendContent(contents, "number", number);
            AppendContent(contents, "description", description);
            string funcName = "InsertUom";
            SendRequest(funcName, contents, true);
        }

        /// <summary>
        /// Updates the uom.
        /// </summary>
        /// <param name="principal">The principal.</param>
        /// <param name="dto">The dto.</param>
        [Obsolete]
        public void UpdateUom(Principal principal, UomDto dto) {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "principal", principal);
            AppendContent(contents, "dto", dto);
            string funcName = "UpdateUom";
            SendRequest(funcName, contents, true);
        }

        /// <summary>
        /// Saves the uom.
        /// </summary>
        /// <param name="principal">The principal.</param>
        /// <param name="dto">The dto.</param>
        public void SaveUom(Principal principal, UomDto dto) {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "principal", principal);
            AppendContent(contents, "dto", dto);
            string funcName = "SaveUom";
            SendRequest(funcName, contents, true);
        }

        /// <summary>
        /// Saves the list.
        /// </summary>
        /// <param name="principal">The principal.</param>
        /// <param name="dtos">The dtos.</param>
        public void SaveList(Principal principal, List<UomDto> dtos) {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "principal", principal);
            AppendContent(contents, "dtos", dtos);
            string funcName = "SaveList";
            SendRequest(funcName, contents, true);
        }

        /// <summary>
        /// Gets the uoms.
        /// </summary>
        /// <param name="p">The p.</param>
        /// <param name="ids">The ids.</param>
        public List<UomDto> GetUoms(Principal p, Guid[] ids) {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            // The array goes under one key, "ids". An empty array is still sent, and the server
            // decides the result.
            AppendContent(contents, "ids", ids);
            string funcName = "GetUoms";
            List<UomDto> r = SendRequest<List<UomDto>>(funcName, contents, true);
            return r;
        }

        /// <summary>
        /// Gets the uoms.
        /// </summary>
        /// <param name="orgId">The org identifier.</param>
        /// <param name="ids">The ids.</param>
        [Obsolete]
        public List<UomDto> GetUoms(string orgId, Guid[] ids) {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "ids", ids);
            // Both GetUoms overloads send the same funcName "GetUoms". The server can only tell
            // them apart by "p" versus "orgId" in the contents.
            string funcName = "GetUoms";
            List<UomDto> r = SendRequest<List<UomDto>>(funcName, contents, true);
            return r;
        }

        /// <summary>
        /// Extends the specified org identifier.
        /// </summary>
        /// <param name="orgId">The org identifier.</param>
        /// <param name="table">The table.</param>
        /// <param name="includeUomNumber">if set to <c>true</c> [include uom number].</param>
        /// <param name="includeDescription">if set to <c>true</c> [include description].</param>
        /// <param name="uomNumberColumnName">Name of the uom number column.</param>
        /// <param name="descriptionColumnName">Name of the description column.</param>
        /// <param name="uomIdKey">The uom identifier key.</param>
        [Obsolete]
        public DataTable Extend(string orgId, DataTable table, bool includeUomNumber, bool includeDescription, string uomNumberColumnName, string descriptionColumnName, string uomIdKey) {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            // The table uses AppendDataTable while the flags and column names use AppendContent.
            // The server receives them under separate keys.
            AppendDataTable(contents, "table", table);
            AppendContent(contents, "includeUomNumber", includeUomNumber);
            AppendContent(contents, "includeDescription", includeDescription);
            AppendContent(contents, "uomNumberColumnName", uomNumberColumnName);
            AppendContent(contents, "descriptionColumnName", descriptionColumnName);
            AppendContent(contents, "uomIdKey", uomIdKey);
            string funcName = "Extend";
            // The extended table comes back through the DataTable-specific send method.
            DataTable r = SendRequestReturnDataTable(funcName, contents, true);
            return r;
        }

        /// <summary>
        /// Updates the specified p.
        /// </summary>
        /// <param name="p">The p.</param>
        /// <param name="ds">The ds.</param>
        public void Update(Principal p, DataSet ds) {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            // A whole DataSet goes through AppendDataSet, a path separate from both AppendContent
            // and AppendDataTable.
            AppendDataSet(contents, "ds", ds);
            string funcName = "Update";
            SendRequest(funcName, contents, true);
        }

        /// <summary>
        /// Gets the uom by item identifier.
        /// </summary>
        /// <param name="orgId">The organization identifier.</param>
        /// <param name="itemId">The item identifier.</param>
        [Obsolete]
        public UomDto GetUomByItemId(string orgId, Guid itemId) {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "itemId", itemId);
            string funcName = "GetUomByItemId";
            UomDto r = SendRequest<UomDto>(funcName, contents, true);
            return r;
        }
    }
}
