/*
 * Declares reinstatement of lost-and-found items: ReinstateAll applies one reinstateDate to every
 * DTO passed, and the other members look up the target entity and reinstatement details.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Stock.Contracts
{
    [TWExport]
    public interface IReinstatementService
    {
        [TWExport]
        void ReinstateAll(Principal principal, IEnumerable<LostFoundReinstatementDto> lostFoundReinstatementDtos, DateTime reinstateDate);

        [TWExport]
        EntityDto GetReinstateToEntity(Principal principal, Guid lostFoundId);

        [TWExport]
        LostFoundDetailDto GetLostFoundDetail(string orgId, Guid reinstatementId);

        /// <summary>
        /// Unlike the other members, this takes no org id; limit and fromTimestamp bound the slice
        /// of history read.
        /// </summary>
        List<ReinstatementDetailDto> GetReinstateHistory(int limit, DateTime fromTimestamp);
    }
}
