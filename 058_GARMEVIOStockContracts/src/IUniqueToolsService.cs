/*
 * Declares reads and writes for unique tools: one or all tools of an org, vehicle details and tool
 * info, and saves for identification, ownership and assignment. It also declares a VIN uniqueness
 * check.
 */
using System;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Client;
using GARMEVIO.Library.Export;
using System.Collections.Generic;


namespace GARMEVIO.Stock.Contracts
{
    [TWExport]
    public interface IUniqueToolsService
    {
        UniqueTool Get(string orgId, Guid uniqueToolId);

        [TWExport]
        VehicleResponseDto GetVehicle(Principal p, Guid itemId);

        List<UniqueTool> GetAll(string orgId);

        [TWExport]
        void Update(Principal p, VehicleResponseDto vehicleInfo);

        /// <summary>
        /// This overload is keyed by org id and the updating user instead of a Principal. It is the
        /// only write method without a TWExport mark.
        /// </summary>
        void Update(string orgId, UniqueTool tool, Guid updatedById);

        [TWExport]
        void SaveToolsIdentification(Principal p, ToolInfoIdentificationRequestDto toolData);

        [TWExport]
        ToolInfoOwnershipResponseDto SaveToolInfoOwnership(Principal p, ToolInfoOwnershipRequestDto toolData);

        /// <summary>
        /// Here the Principal comes last, after itemId and currentStockpointId, unlike the other
        /// Principal methods.
        /// </summary>
        [TWExport]
        ToolInfoResponseDto GetToolInfo(Guid itemId, Guid currentStockpointId, Principal p);

        [TWExport]
        void SaveAssignment(Principal p, ToolAssignmentDto toolAssignment);

        [TWExport]
        ItemDetailsOfUniqueVinDto CheckUniqueVin(string OrgId, string vin, Guid itemId);
    }
}
