using System;
using System.Collections.Generic;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client {

    /// <summary>
    /// Client-side proxy for the remote UniqueToolsService. Every method builds its request from
    /// GetContents() plus keyed arguments whose names must match the server's parameter names.
    /// </summary>
    public class UniqueToolsServiceRemote : ApiClientBase, IUniqueToolsService {

        /// <summary>
        /// Initializes a new instance of the <see cref="UniqueToolsServiceRemote" /> class.
        /// </summary>
        /// <param name="apiUrl">The API URL.</param>
        /// <param name="authToken">The authentication token.</param>
        public UniqueToolsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken) {
            // Requests from this class are routed to the service named here, so it must match the
            // server's registration.
            ServiceName = "UniqueToolsService";
        }

        /// <summary>
        /// Gets the specified org identifier.
        /// </summary>
        /// <param name="orgId">The org identifier.</param>
        /// <param name="uniqueToolId">The unique tool identifier.</param>

        [Obsolete]
        public UniqueTool Get(string orgId, Guid uniqueToolId) {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "uniqueToolId", uniqueToolId);
            // funcName "Get" is resolved within UniqueToolsService only, so it does not clash with
            // a "Get" in another service.
            string funcName = "Get";
            UniqueTool r = SendRequest<UniqueTool>(funcName, contents, true);
            return r;
        }

        /// <summary>
        /// Gets the vehicle.
        /// </summary>
        /// <param name="p">P.</param>
        /// <param name="itemId">The item identifier.</param>
        public VehicleResponseDto GetVehicle(Principal p, Guid itemId) {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "itemId", itemId);
            string funcName = "GetVehicle";
            VehicleResponseDto r = SendRequest<VehicleResponseDto>(funcName, contents, true);
            return r;
        }

        /// <summary>
        /// Gets all.
        /// </summary>
        /// <param name="orgId">The org identifier.</param>

        [Obsolete]
        public List<UniqueTool> GetAll(string orgId) {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            string funcName = "GetAll";
            List<UniqueTool> r = SendRequest<List<UniqueTool>>(funcName, contents, true);
            return r;
        }

        /// <summary>
        /// Updates the vehicle information.
        /// </summary>
        /// <param name="p">P.</param>
        /// <param name="vehicleInfo">The vehicle information.</param>
        public void Update(Principal p, VehicleResponseDto vehicleInfo) {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "vehicleInfo", vehicleInfo);
            // Both Update overloads send the same funcName "Update". The server must tell them
            // apart by the keys sent: "p"/"vehicleInfo" here, and "orgId"/"tool"/"updatedById" in
            // the other overload.
            string funcName = "Update";
            SendRequest(funcName, contents, true);
        }

        /// <summary>
        /// Updates the specified org identifier.
        /// </summary>
        /// <param name="orgId">The org identifier.</param>
        /// <param name="tool">The tool.</param>
        /// <param name="updatedById">The updated by identifier.</param>

        [Obsolete]
        public void Update(string orgId, UniqueTool tool, Guid updatedById) {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "tool", tool);
            AppendContent(contents, "updatedById", updatedById);
            // Shares the funcName "Update" with the Principal overload. Renaming any key in either
            // overload changes which server operation the request matches.
            string funcName = "Update";
            SendRequest(funcName, contents, true);
        }

        /// <summary>
        /// Saves the tools identification.
        /// </summary>
        /// <param name="p">P.</param>
        /// <param name="toolData">The tool data.</param>
        public void SaveToolsIdentification(Principal p, ToolInfoIdentificationRequestDto toolData) {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "toolData", toolData);
            string funcName = "SaveToolsIdentification";
            SendRequest(funcName, contents, true);
        }

        /// <summary>
        /// Saves the tool information ownership.
        /// </summary>
        /// <param name="p">Principal</param>
        /// <param name="toolData">The tool data.</param>
        public ToolInfoOwnershipResponseDto SaveToolInfoOwnership(Principal p, ToolInfoOwnershipRequestDto toolData) {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "toolData", toolData);
            string funcName = "SaveToolInfoOwnership";
            // This save returns the server's response DTO, while SaveToolsIdentification and
            // SaveAssignment return nothing.
            ToolInfoOwnershipResponseDto r = SendRequest<ToolInfoOwnershipResponseDto>(funcName, contents, true);
            return r;
        }

        /// <summary>
        /// Gets the tool information.
        /// </summary>
        /// <param name="itemId">The item identifier.</param>
        /// <param name="currentStockpointId">The current stockpoint identifier.</param>
        /// <param name="p">P.</param>
        public ToolInfoResponseDto GetToolInfo(Guid itemId, Guid currentStockpointId, Principal p) {
            // The arguments come in a different order here, with p last. Only the keys matter to
            // the request, not the order they are appended.
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "itemId", itemId);
            AppendContent(contents, "currentStockpointId", currentStockpointId);
            AppendContent(contents, "p", p);
            string funcName = "GetToolInfo";
            ToolInfoResponseDto r = SendRequest<ToolInfoResponseDto>(funcName, contents, true);
            return r;
        }

        /// <summary>
        /// Saves the assignment.
        /// </summary>
        /// <param name="p">P.</param>
        /// <param name="toolAssignment">The tool assignment.</param>
        public void SaveAssignment(Principal p, ToolAssignmentDto toolAssignment) {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "toolAssignment", toolAssignment);
            string funcName = "SaveAssignment";
            SendRequest(funcName, contents, true);
        }

        /// <summary>
        /// Checks the unique vin.
        /// </summary>
        /// <param name="OrgId">The org identifier.</param>
        /// <param name="vin">The vin.</param>
        /// <param name="itemId">The item identifier.</param>
        public ItemDetailsOfUniqueVinDto CheckUniqueVin(string OrgId, string vin, Guid itemId) {
            Dictionary<string, string> contents = GetContents();
            // The key "OrgId" is capitalized, unlike "orgId" elsewhere, because it mirrors the
            // parameter spelling. The server-side name has to agree.
            AppendContent(contents, "OrgId", OrgId);
            AppendContent(contents, "vin", vin);
            AppendContent(contents, "itemId", itemId);
            string funcName = "CheckUniqueVin";
            ItemDetailsOfUniqueVinDto r = SendRequest<ItemDetailsOfUniqueVinDto>(funcName, contents, true);
            return r;
        }
    }
}
