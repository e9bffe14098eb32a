/*
 * Exposes one operation that processes a transfer header and its lines together with the set of
 * items to retire.
 */
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Metrics.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Stock.Contracts
{
    [TWExport]
    public interface ITransferRetirementService
    {
        [TWExport(permissions: "ExecuteTransfers")]
        void Process(Principal p, HeaderDto header, IList<LineViewDto> lines, ItemsToRetireDto itemsToRetire);
    }
}
