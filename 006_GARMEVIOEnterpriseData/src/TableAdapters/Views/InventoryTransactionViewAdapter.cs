/*
 * Maps backend inventory transaction views into UI TransactionView objects for the current
 * organization. Both GetBy overloads query the injected stock service scoped to UserInfo.OrgId.
 * One looks up by an InventoryKey passed through InventoryKeyConverter, the other by a Guid, and
 * both copy the same eleven fields into a new list in the order the backend returns them. Nothing
 * is cached, so each call goes to the service.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;

namespace GARMEVIO.Enterprise.Data.TableAdapters.Views
{
    public class InventoryTransactionViewAdapter : IInventoryTransactionViewAdapter
    {
        /// <summary>
        /// Backend stock service that every lookup in this adapter goes through, always filtered by
        /// the caller's organization.
        /// </summary>
        private readonly GARMEVIO.Stock.Contracts.IInventoryTransactionService _service;

        public InventoryTransactionViewAdapter(GARMEVIO.Stock.Contracts.IInventoryTransactionService service)
        {
            _service = service;
        }

        public List<TransactionView> GetBy(InventoryKey key)
        {
            // The UI-side key is translated to the service's key type before the call, and the org
            // id limits results to the current user's organization.
            var backendList = _service.GetTransactionViewsByKey(UserInfo.OrgId, InventoryKeyConverter.Convert(key));
            var uiList = new List<TransactionView>();
            // Rows are copied field by field into a fresh list, so an empty backend result gives
            // an empty list.
            foreach (var v in backendList)
                uiList.Add(new TransactionView
                {
                    AssignmentDate = v.AssignmentDate,
                    AssignedTo = v.AssignedTo,
                    KitNumber = v.KitNumber,
                    MasterDescription = v.MasterDescription,
                    Owner = v.Owner,
                    PersonalIssue = v.PersonalIssue,
                    Quantity = v.Quantity,
                    Status = v.Status,
                    TransactionDate = v.TransactionDate,
                    TransactionType = v.TransactionType,
                    TransferNumber = v.TransferNumber,
                });
            return uiList;
        }

        public List<TransactionView> GetBy(Guid id)
        {
            var backendList = _service.GetTransactionViewsById(UserInfo.OrgId, id);
            var uiList = new List<TransactionView>();
            // Same mapping as the key overload, so a field added to TransactionView must be copied
            // in both loops.
            foreach (var v in backendList)
                uiList.Add(new TransactionView
                {
                    AssignmentDate = v.AssignmentDate,
                    AssignedTo = v.AssignedTo,
                    KitNumber = v.KitNumber,
                    MasterDescription = v.MasterDescription,
                    Owner = v.Owner,
                    PersonalIssue = v.PersonalIssue,
                    Quantity = v.Quantity,
                    Status = v.Status,
                    TransactionDate = v.TransactionDate,
                    TransactionType = v.TransactionType,
                    TransferNumber = v.TransferNumber,
                });
            return uiList;
        }
    }
}
