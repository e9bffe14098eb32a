/*
 * Runs a receiving browser search through an IReceivingBrowserViewAdapter resolved on each call
 * and keeps the resulting table for MyData. Unlike the purchase order search, every filter,
 * including orgId and the text fields, goes to the adapter as given, with no step that turns
 * blanks into null. MyData is null until Search first runs and is replaced by each later search.
 */
using System;
using GARMEVIO.Enterprise.Data.Interfaces.Purchasing;
using static GARMEVIO.Enterprise.Models.DataSets.Views.dsReceivingBrowserView;

namespace GARMEVIO.Enterprise.Business.Purchasing
{
    public class ReceivingBrowserFill
    {
        private ReceivingBrowserViewDataTable _results;
        public ReceivingBrowserViewDataTable MyData => this._results;

        public void Search(string orgId, 
            string ticketNum, 
            DateTime? beginReceivedDate, 
            DateTime? endReceivedDate,
            bool lessThanEndReceivedDatePlusOneDay, 
            Guid? vendorId, 
            Guid? receivedAtLocationId, 
            Guid? costCenterId,
            string purchaseOrderNumber, 
            string requisition, 
            string document,
            DateTime? beginExpectedDate, 
            DateTime? endExpectedDate,
            bool lessThanEndExpectedDatePlusOneDay)
        {
            IReceivingBrowserViewAdapter da = Ioc.Resolve<IReceivingBrowserViewAdapter>();
            _results = da.Fill(orgId, ticketNum,
                beginReceivedDate, endReceivedDate, lessThanEndReceivedDatePlusOneDay, 
                vendorId, receivedAtLocationId, costCenterId,
                purchaseOrderNumber, requisition,
                document, beginExpectedDate, endExpectedDate, lessThanEndExpectedDatePlusOneDay).ReceivingBrowserView;
        }
    }
}
