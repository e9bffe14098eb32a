/*
 * Defines the exported service contract for return tickets. It covers listing and reading tickets,
 * creating them as drafts or not, adding and removing items, submitting, clearing and deleting,
 * and listing what can be returned or is pending at a location. Each operation takes a Principal
 * first. The ticket-level calls then take a returnTicketId, and the location queries take a
 * locationId. The interface and each of its methods carry TWExport.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Returns.Contracts
{
    [TWExport]
    public interface IReturnsService
    {
        /// <summary>
        /// Every filter is optional. status, dateCreatedStart and dateCreatedEnd default to null,
        /// and isDraft defaults to false, so draft tickets are asked for only by passing true.
        /// </summary>
        [TWExport]
        List<ReturnTicketViewDto> GetReturns(
            Principal principal,
            string status = null,
            DateTimeOffset? dateCreatedStart = null,
            DateTimeOffset? dateCreatedEnd = null,
            bool isDraft = false);

        [TWExport]
        ReturnTicketViewDto GetReturn(
            Principal principal,
            Guid returnTicketId,
            bool isDraft = false);

        /// <summary>
        /// Items, due date and return-to id can be left out, so a ticket can be created empty and
        /// filled later through AddItemsToReturn.
        /// </summary>
        [TWExport]
        Guid CreateReturn(
            Principal principal,
            Guid locationId,
            List<ReturnItemIdQuantity> items = null,
            DateTimeOffset? dueDate = null,
            bool isDraft = false,
            Guid? returnToId = null);

        [TWExport]
        void AddItemsToReturn(
            Principal principal,
            Guid returnTicketId,
            List<ReturnItemIdQuantity> items);

        /// <summary>
        /// Items are removed by id alone, with no quantity, while AddItemsToReturn takes an id with
        /// a quantity for each item.
        /// </summary>
        [TWExport]
        void RemoveItemsFromReturn(
            Principal principal,
            Guid returnTicketId,
            List<Guid> itemIds);

        /// <summary>
        /// Return-to id, comment and due date can also be given at submit time, and all of them
        /// default to null.
        /// </summary>
        [TWExport]
        Guid SubmitReturn(
            Principal principal,
            Guid returnTicketId,
            Guid? returnToId = null,
            string comment = null,
            DateTimeOffset? dueDate = null);

        [TWExport]
        void ClearReturn(
            Principal principal,
            Guid returnTicketId);

        [TWExport]
        void DeleteReturn(
            Principal principal,
            Guid returnTicketId);

        /// <summary>
        /// searchStockpointId is optional and defaults to null. GetMaterialsAtLocation takes the
        /// same parameters and returns the same row type.
        /// </summary>
        [TWExport]
        List<ReturnItemViewDto> GetToolsAtLocation(
            Principal principal,
            Guid locationId,
            Guid? searchStockpointId = null);

        [TWExport]
        List<ReturnItemViewDto> GetMaterialsAtLocation(
            Principal principal,
            Guid locationId,
            Guid? searchStockpointId = null);

        [TWExport]
        List<PendingReturnViewDto> GetPendingReturnsAtLocation(
            Principal principal,
            Guid locationId);

        [TWExport]
        List<PendingReturnViewDto> GetReturnedByLocation(
            Principal principal,
            Guid locationId);
    }
}
