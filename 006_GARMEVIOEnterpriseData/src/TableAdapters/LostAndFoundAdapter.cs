/*
 * Turns lost-and-found view entities into requests for the retirement and reinstatement services,
 * and passes retirement dates and DataSet updates to the lost-found service. Retire and
 * GetItemsToRetire share ConvertToRequests, so both build identical requests. Retire starts the
 * retirement job with them, while GetItemsToRetire only packages them with the header and date.
 * Reinstate builds one reinstatement per entity and sends them all in a single call stamped with
 * the local current time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Users.Client;
using GARMEVIO.Stock.Contracts;
using UserInfo = GARMEVIO.Enterprise.Models.UserInfo;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class LostAndFoundAdapter : ILostAndFoundAdapter
    {        
        private readonly ILostFoundService _lostFound;
        private readonly IRetirementService _retirementService;
        private readonly IReinstatementService _reinstatementService;

        public LostAndFoundAdapter(ILostFoundService lostFound, IRetirementService retirementService, IReinstatementService reinstatementService)
        {
            _lostFound = lostFound;
            _retirementService = retirementService;
            _reinstatementService = reinstatementService;
        }

        public bool ChangeRetirementDate(Guid lostFoundId, DateTime retirementDate)
        {
            return _lostFound.SetRetiredDate(UserInfo.OrgId, lostFoundId, retirementDate);
        }

        public void Reinstate(List<ReinstateToolViewEntity> reinstateToolViewEntities)
        {
            List<LostFoundReinstatementDto> reinstatements =
                new List<LostFoundReinstatementDto>();

            foreach (ReinstateToolViewEntity viewEntity in reinstateToolViewEntities)
            {
                // The key built from the view entity has its EntityId replaced by its OwnerId
                // before conversion, so each reinstatement request carries the owner in both
                // places.
                GARMEVIO.Enterprise.Models.Common.InventoryKey key = InventoryKeyFactory.Create(viewEntity);
                key.EntityId = key.OwnerId;

                reinstatements.Add(
                    new LostFoundReinstatementDto
                    {
                        LostFoundId = viewEntity.LostFoundId,
                        Quantity = viewEntity.Quantity,
                        Key = InventoryKeyConverter.Convert(key),
                        ReinstateToId = viewEntity.ReinstateToId
                    });
            }
            // All reinstatements go in one call; an empty input list still makes the call, with an
            // empty list.
            _reinstatementService.ReinstateAll(null, reinstatements, DateTime.Now);
        }

        public void Update(DataSet data)
        {
            _lostFound.Update(data);
        }

        public Guid? Retire(List<RetiringToolViewEntity> data, DateTime retireOn, 
            Principal p, RetirementHeaderDto retirementHeader)
        {
            // retireOn and DateTime.Now are both passed, so the retirement date can differ from
            // the moment the job is begun.
            List<RetireRequestDto> requests = ConvertToRequests(data, retireOn);

            return _retirementService.BeginRetireToolsJob(p,
                requests, retireOn, DateTime.Now, retirementHeader);
        }

        // just convert ERP tool data into requests, do not perform retirement
        public ItemsToRetireDto GetItemsToRetire(List<RetiringToolViewEntity> data, DateTime retireOn,
            Principal p, RetirementHeaderDto retirementHeader)
        {
            List<RetireRequestDto> requests = ConvertToRequests(data, retireOn);
            return new ItemsToRetireDto() {RetirementHeader = retirementHeader, RetiredOn =  retireOn, Retires = requests};
        }

        /// <summary>
        /// Builds one request per view row, in input order. EntityId, ItemId and OwnerId are read
        /// with .Value, so a row missing any of them throws InvalidOperationException and no
        /// requests are returned. A null Quantity becomes 0.
        /// </summary>
        private List<RetireRequestDto> ConvertToRequests(List<RetiringToolViewEntity> data, DateTime retireOn)
        {
            List<RetireRequestDto> requests = new List<RetireRequestDto>();

            foreach (RetiringToolViewEntity viewData in data)
            {
                RetireRequestDto request = new RetireRequestDto();
                request.CostCenterFromId = viewData.CostCenterIdFrom;
                request.CostCodeFromId = viewData.CostCodeIdFrom;
                request.Key = new GARMEVIO.Stock.Contracts.InventoryKey
                {
                    EntityId = viewData.EntityId.Value,
                    ItemId = viewData.ItemId.Value,
                    OwnerId = viewData.OwnerId.Value,
                    PersonalIssue = viewData.PersonalIssue,
                    StatusCodeId = viewData.ItemStatusId,
                    KitId = viewData.KitId
                };
                request.Notes = viewData.Notes;
                // Joins number and description with a colon; for example, ItemNumber "T-100" and
                // Description "Hammer" give "T-100: Hammer".
                request.NumberDescription = viewData.ItemNumber + ": " + viewData.Description;
                request.Quantity = viewData.Quantity ?? 0;
                // Every request gets the same retireOn date, whatever the row itself holds.
                request.RetiredOn = retireOn;
                request.RetiredAtEntityId = viewData.RetiredAtEntityId;
                request.RetiredAtResponsiblePartyId = viewData.RetiredAtResponsiblePartyId;
                request.RetirementTypeId = viewData.RetirementTypeId;
                requests.Add(request);
            }
            return requests;
        }     

        public EntityDto GetReinstateToEntity(Guid lostFoundId)
        {
            return _reinstatementService.GetReinstateToEntity(null, lostFoundId);
        }

        public List<LineDto> GetTransferLinesForRetirement(Principal principal,
            Guid[] transferLineIds)
        {
            return _retirementService.GetTransferLinesForRetirement(principal, transferLineIds);
        }
    }
}
