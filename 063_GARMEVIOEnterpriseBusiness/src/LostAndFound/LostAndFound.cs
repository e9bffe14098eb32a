/*
 * Exposes lost-and-found operations as static methods: reinstating items, browsing and viewing
 * records, changing retirement dates and finding the entity an item is reinstated to. Each
 * resolves its adapter from Ioc on every call and forwards the arguments. Only Reinstate and Map
 * do work of their own. Reinstate may redirect the owner of quantity items before passing the list
 * on, and Map copies a browser row into the common DTO type.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Models.DataSets;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.ImportExport.Contracts;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Library.Storage;

namespace GARMEVIO.Enterprise.Business.LostAndFound
{
    public class LostAndFound
    {
        public static void Reinstate(List<ReinstateToolViewEntity> list)
        {

            // When this flag is on, every entry whose ItemType is exactly "Q" gets the current
            // user's root stockpoint as owner. Other entries keep their OwnerId.
            var hubsAreRoot = Ioc.Resolve<IFlagsAdapter>().GetFlag("OwnerIsRootForQuantityTools", false);
            if (hubsAreRoot)
            {
                foreach (var reinstateToolViewEntity in list)
                {
                    // The entities in the caller's list are changed in place, so the caller sees
                    // the new OwnerId after the call.
                    if (reinstateToolViewEntity.ItemType=="Q")
                    {
                        reinstateToolViewEntity.OwnerId =  TWUser.Instance.RootStockpointId;
                    }
                }
            }

            Ioc.Resolve<ILostAndFoundAdapter>().Reinstate(list);
           
        }

        public static List<LostFoundBrowserViewDto> GetLostFoundBrowserFill(Guid? categoryId, Guid? assignToId, Guid? supervisorId, string itemNumberOrBarCode, Guid? itemId, DateTime? beginDate, DateTime? endDate, bool includeReinstatement)
        {
            var lostFoundadapter = Ioc.Resolve<IdaLostFoundBrowserView>();
            // The adapter takes its arguments in a different order from this method: supervisorId
            // is passed after itemId.
            return lostFoundadapter.ReturnLostFoundFill(categoryId, assignToId, itemNumberOrBarCode, itemId, supervisorId, beginDate, endDate, includeReinstatement);
        }

        public static LostFoundDetailDto GetDetailView(Guid id, bool isReinstatement)
        {
            var lostFoundAdapter = Ioc.Resolve<IdaLostFoundDetailView>();
            // The adapter's result is returned unchanged.
            var test = lostFoundAdapter.Fill(id, isReinstatement);
            return test;
        }

        public static bool ChangeRetirementDate(Guid lostFoundId, DateTime retirementDate)
        {
            var lostFoundAdapter = Ioc.Resolve<ILostAndFoundAdapter>();
            // Returns whatever success value the adapter reports.
            return lostFoundAdapter.ChangeRetirementDate(lostFoundId, retirementDate);
        }

        public static EntityDto GetReinstateToEntity(Guid lostFoundId)
        {
            var lostFoundAdapter = Ioc.Resolve<ILostAndFoundAdapter>();
            return lostFoundAdapter.GetReinstateToEntity(lostFoundId);
        }

        /// <summary>
        /// Copies every browser field one to one into the common DTO type. A property added to
        /// either type must be added here too, or it is silently left at its default.
        /// </summary>
        public static Models.Common.Dto.LostFoundBrowserViewDto Map(LostFoundBrowserViewDto lostFoundBrowserViewDto)
        {
            var viewDto = new Models.Common.Dto.LostFoundBrowserViewDto
            {
                AssignedTo = lostFoundBrowserViewDto.AssignedTo,
                BarCode = lostFoundBrowserViewDto.BarCode,
                Category = lostFoundBrowserViewDto.Category,
                Description = lostFoundBrowserViewDto.Description,
                CategoryId = lostFoundBrowserViewDto.CategoryId,
                EntityId = lostFoundBrowserViewDto.EntityId,
                ItemId = lostFoundBrowserViewDto.ItemId,
                ItemNumber = lostFoundBrowserViewDto.ItemNumber,
                ItemStatusId = lostFoundBrowserViewDto.ItemStatusId,
                ItemType = lostFoundBrowserViewDto.ItemType,
                KitId = lostFoundBrowserViewDto.KitId,
                KitNumber = lostFoundBrowserViewDto.KitNumber,
                LostFoundId = lostFoundBrowserViewDto.LostFoundId,
                Manager = lostFoundBrowserViewDto.Manager,
                ManufacturerId = lostFoundBrowserViewDto.ManufacturerId,
                Model = lostFoundBrowserViewDto.Model,
                OrgId = lostFoundBrowserViewDto.OrgId,
                Owner = lostFoundBrowserViewDto.Owner,
                OwnerId = lostFoundBrowserViewDto.OwnerId,
                PersonalIssue = lostFoundBrowserViewDto.PersonalIssue,
                Quantity = lostFoundBrowserViewDto.Quantity,
                ReinstatedByDesc = lostFoundBrowserViewDto.ReinstatedByDesc,
                ReinstatedById = lostFoundBrowserViewDto.ReinstatedById,
                ReinstatedDate =  lostFoundBrowserViewDto.ReinstatedDate,
                ReinstatedToDesc = lostFoundBrowserViewDto.ReinstatedToDesc,
                ReinstatedToId = lostFoundBrowserViewDto.ReinstatedToId,
                ResponsiblePartyDesc = lostFoundBrowserViewDto.ResponsiblePartyDesc,
                RetiedById = lostFoundBrowserViewDto.RetiedById,
                RetiredBy = lostFoundBrowserViewDto.RetiredBy,
                RetiredDate = lostFoundBrowserViewDto.RetiredDate,
                ReturnToId = lostFoundBrowserViewDto.ReturnToId,
                SerialNumber = lostFoundBrowserViewDto.SerialNumber,
                StatusCodeNumber = lostFoundBrowserViewDto.StatusCodeNumber,
                StockpointId = lostFoundBrowserViewDto.StockpointId,
                SupervisorDesc = lostFoundBrowserViewDto.SupervisorDesc,
                SupervisorId = lostFoundBrowserViewDto.SupervisorId,
                TwEntityId = lostFoundBrowserViewDto.TwEntityId,
                Upc = lostFoundBrowserViewDto.Upc
            };

            // The returned object is new; later changes to it do not affect the input DTO.
            return viewDto;


        }

    }
}
