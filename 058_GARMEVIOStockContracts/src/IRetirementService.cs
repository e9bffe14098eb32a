/*
 * Declares retirement of inventory. Retire takes one InventoryKey and a quantity and returns a
 * Guid. The Begin methods take lists of RetireRequestDto and return either a nullable job Guid or
 * a bool.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Stock.Contracts
{
    [TWExport]
    public interface IRetirementService
    {
        Guid Retire(InventoryKey key, int quantity, Guid? costCenterId, string notes, string orgId, Guid retiredById);

        /// <summary>
        /// Lists the same permission scope as BeginRetireTools.
        /// </summary>
        [TWExport(orPermissions: new[]
            {
                Scopes.ExecuteRetireTool
            }
        )]
        Guid? BeginRetireToolsJob(Principal p, List<RetireRequestDto> retireTools, DateTime retireOn, DateTime? localTime = null, RetirementHeaderDto retirementHeader = null);

        /// <summary>
        /// Takes two retiredBy values: a required Guid and an optional nullable retiredById.
        /// </summary>
        [TWExport(orPermissions: new[]
            {
                Scopes.ExecuteRetireTool
            }
        )]
        bool BeginRetireTools(string orgId, Guid retiredBy, List<RetireRequestDto> retireTools, Guid? retiredById = null, DateTime? localTime = null);

        [TWExport]
        List<LineDto> GetTransferLinesForRetirement(Principal principal, Guid[] transferLineIds);
    }
}
