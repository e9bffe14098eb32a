/*
 * Passes item responsibility reads, assignments and checks through to IResponsibilityService. The
 * org id comes from the caller rather than from UserInfo.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class ResponsibilityAdapter : IResponsibilityAdapter
    {
        private readonly IResponsibilityService _responsibilityService;

        public ResponsibilityAdapter(IResponsibilityService responsibilityService)
        {
            _responsibilityService = responsibilityService;
        }

        public Guid? GetResponsibleParty(string orgId, Guid itemId)
        {
            var responsibility = _responsibilityService.GetItemResponsibility(orgId, itemId);
            return responsibility.ResponsiblePartyId;
        }

        public void AssignResponsibleParty(string orgId, Guid itemId, Guid? responsiblePartyId, Guid assignedById)
        {
            // The new responsible party may be null; the change is stamped with the assigning user
            // and the local time from DateTime.Now.
            var dto = new ResponsibilityDto
            {
                ResponsiblePartyId = responsiblePartyId,
                ModifiedById = assignedById,
                ModifiedOn = DateTime.Now,
                ResponsibilityEventId = 2,
                OrgId = orgId,
                ItemId = itemId
            };
            // A single assignment is sent as a one-item batch through the same save call that
            // AssignResponsibleParties uses.
            _responsibilityService.SaveResponsibility(orgId, new List<ResponsibilityDto>() { dto });
        }
        public void AssignResponsibleParties(string orgId, List<ResponsibilityDto> dto)
        {
            _responsibilityService.SaveResponsibility(orgId, dto); ;
        }

        /// <summary>
        /// Returns true only when the service's message for this item is an empty string; a missing
        /// entry makes the indexer throw KeyNotFoundException, and any other text, null included,
        /// returns false.
        /// </summary>
        public bool CheckResponsibility(string orgId, Guid itemId)
        {
            var response = _responsibilityService.Check(orgId, new List<Guid>() { itemId });
            if(response[itemId] == string.Empty)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the service's message for each item unchanged, for callers checking several
        /// items at once.
        /// </summary>
        public Dictionary<Guid, string> CheckResponsibility(string orgId, List<Guid> itemIds)
        {
            return _responsibilityService.Check(orgId, itemIds);
        }

        public bool GetIsStockpoint(string orgId, Guid entityId)
        {
            return _responsibilityService.IsStockpoint(orgId, entityId);
        }
    }
}
