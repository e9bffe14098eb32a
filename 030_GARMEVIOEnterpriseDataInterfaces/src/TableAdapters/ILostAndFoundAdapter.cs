/*
 * Declares lost and found operations: retiring and reinstating tools, changing a retirement date,
 * saving a DataSet, and reading the entity to reinstate to or the transfer lines for retirement.
 */
using System;
using System.Data;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Client;
using System.Collections.Generic;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    public interface ILostAndFoundAdapter
    {
        bool ChangeRetirementDate(Guid lostFoundId, DateTime retirementDate);
        void Reinstate(List<ReinstateToolViewEntity> reinstateToolViewEntities);
        void Update(DataSet data);
        /// <summary>
        /// Retire takes the same arguments as GetItemsToRetire but returns a nullable Guid, so it
        /// can yield no id.
        /// </summary>
        Guid? Retire(List<RetiringToolViewEntity> data, DateTime retireOn, Principal p, RetirementHeaderDto retirementHeader);
        ItemsToRetireDto GetItemsToRetire(List<RetiringToolViewEntity> data, DateTime retireOn, Principal p, RetirementHeaderDto retirementHeader);
        EntityDto GetReinstateToEntity(Guid lostFoundId);
        List<LineDto> GetTransferLinesForRetirement(Principal principal, Guid[] transferLineIds);
    }
}
