/*
 * Declares placing and lifting holds on transactions and querying which ones are held, either by
 * cost center or across an organization.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;
using GARMEVIO.Billing.Contracts.DataSets;
using GARMEVIO.Billing.Contracts.Dtos;

namespace GARMEVIO.Billing.Contracts
{
    [TWExport]
    public interface IBillingHoldService
    {
        /// <summary>
        /// Both hold and unhold are tagged with the ExecuteCalculateJobCostBilling permission name.
        /// </summary>
        [TWExport(permissions: "ExecuteCalculateJobCostBilling")]
        void HoldTransaction(Principal p, Guid transactionId, Guid costCenterId, Guid placedById);

        [TWExport(permissions: "ExecuteCalculateJobCostBilling")]
        void UnholdTransaction(Principal p, Guid transactionId);

        List<Guid> GetHeldTransactions(string orgId, Guid costCenterId);

        List<Guid> GetHeldTransactionIds(string orgId);

        bool IsHeld(string orgId, Guid transactionId);

        /// <summary>
        /// Fixes "closed" billing holds that don't have "open" billing holds.
        /// See TWLOG-460.
        /// </summary>
        string FixHeldClosed(string orgId, bool test);

        /// <summary>
        /// Works on a single BillingHeldClosedDto row and takes the same orgId and test flag, with
        /// the same string result, as FixHeldClosed.
        /// </summary>
        string CloseHeldRow(BillingHeldClosedDto row, string orgId, bool test);
    }
    
}
