/*
 * Defines one search that returns a receiving browser dataset built from an organization id and a
 * set of optional filters.
 */
using System;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Data.Interfaces.Purchasing
{
    public interface IReceivingBrowserViewAdapter
    {
        /// <summary>
        /// Each date range has nullable begin and end values plus its own bool flag, and the id
        /// filters are nullable Guids.
        /// </summary>
        dsReceivingBrowserView Fill(string organizationId, string receivingTicketNum,
            DateTime? beginReceivedDate, DateTime? endReceivedDate, bool lessThanEndReceivedDatePlusOneDay,
            Guid? vendorId, Guid? receivedAtLocationId, Guid? costCenterId,
            string purchaseOrderNumber, string requisitionNumber, string documentNumber,
            DateTime? beginExpectedDate, DateTime? endExpectedDate, bool lessThanEndExpectedDatePlusOneDay);
    }
}
