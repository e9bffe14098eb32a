/*
 * Fills the purchase order browser view, either for one optional purchase order id or from a set
 * of search filters.
 */
using System;
using GARMEVIO.Enterprise.Models.Common.Dto;
using GARMEVIO.Purchasing.Contracts;

namespace GARMEVIO.Enterprise.Data.Interfaces.Purchasing
{
    public interface IPOBrowserViewAdapter
    {
        GARMEVIO.Enterprise.Models.DataSets.Views.dsPOBrowserView Fill(Nullable<Guid> purchaseOrderId);
        /// <summary>
        /// The date, Guid and int filters are nullable, and each end date has its own bool flag
        /// beside it. poNumber, requisitionNum and documentNumber are plain strings.
        /// </summary>
        GARMEVIO.Enterprise.Models.DataSets.Views.dsPOBrowserView Fill(string poNumber, Nullable<System.DateTime> beginOrderDate, Nullable<System.DateTime> endOrderDate, bool lessThanEndOrderDatePlusOneDay, Nullable<Guid> vendorId, Nullable<Guid> shipToEntityId, Nullable<int> currentStatusId, Nullable<Guid> chargingCostCenterId, string requisitionNum, string documentNumber, Nullable<System.DateTime> beginExpectedDate, Nullable<System.DateTime> endExpectedDate, bool lessThanEndExpectedDatePlusOneDay, Nullable<int> parentStatusId);
    }
}
