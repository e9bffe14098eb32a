/*
 * Declares responsible party reads and assignments for items within an organization, plus a
 * stockpoint check for an entity.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    public interface IResponsibilityAdapter
    {
        Guid? GetResponsibleParty(string orgId, Guid itemId);
        void AssignResponsibleParty(string orgId, Guid itemId, Guid? responsiblePartyId, Guid assignedById);
        void AssignResponsibleParties(string orgId, List<GARMEVIO.Stock.Contracts.ResponsibilityDto> dto);
        bool CheckResponsibility(string orgId, Guid itemId);
        bool GetIsStockpoint(string orgId, Guid entityId);
        /// <summary>
        /// Batch overload of CheckResponsibility that returns a string for each item id instead of
        /// one bool.
        /// </summary>
        Dictionary<Guid, string> CheckResponsibility(string orgId, List<Guid> itemIds);
    }
}
