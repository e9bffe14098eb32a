/*
 * Loads, edits and saves one purchase order through four adapters resolved from the Ioc container.
 * Get fills the header table and the line view table for an id, and callers edit those through
 * Header and LinesView. Save writes the header, merges the line view rows into the typed lines
 * table and then writes the lines, so Get must run first for there to be rows to write. The
 * remaining methods query or update single values directly through the adapters.
 */
using System;
using System.Data;
using GARMEVIO.Enterprise.Data.Interfaces.Purchasing;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using static GARMEVIO.Enterprise.Models.DataSets.Views.dsPurchaseOrderLinesView;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Business.Purchasing
{
    public class PurchaseOrder
    {
        private readonly IPurchaseOrdersAdapter _orders;
        private readonly IPOHeadersAdapter _headers;
        private readonly IPurchaseOrderLinesAdapter _lines;
        private readonly IPurchaseOrderLinesViewAdapter _lineViews;
        private readonly dsPurchaseOrderLinesView _linesData;
        private readonly dsPurchaseOrder _poData;

        public dsPurchaseOrder.PurchaseOrderHeaderDataTable Header
        {
            get { return _poData.PurchaseOrderHeader; }
        }

        public PurchaseOrderLinesViewDataTable LinesView
        {
            get { return _linesData.PurchaseOrderLinesView; }
        }

        public PurchaseOrder()
        {
            _orders = Ioc.Resolve<IPurchaseOrdersAdapter>();
            _headers = Ioc.Resolve<IPOHeadersAdapter>();
            _lines = Ioc.Resolve<IPurchaseOrderLinesAdapter>();
            _lineViews = Ioc.Resolve<IPurchaseOrderLinesViewAdapter>();

            _poData = new dsPurchaseOrder();
            _linesData = new dsPurchaseOrderLinesView();
        }

        public void Get(Guid purchaseOrderId)
        {
            _headers.FillById(_poData.PurchaseOrderHeader, purchaseOrderId);
            _lineViews.Fill(_linesData.PurchaseOrderLinesView, purchaseOrderId);
        }

        public void Save()
        {
            _headers.Update(_poData.PurchaseOrderHeader);
            // Merging with preserveChanges true keeps changes already pending in
            // PurchaseOrderLines. View columns that the lines table lacks are ignored rather than
            // added.
            _poData.PurchaseOrderLines.Merge(_linesData.PurchaseOrderLinesView, true, MissingSchemaAction.Ignore);
            _lines.Update(_poData.PurchaseOrderLines);
        }

        public DataTable GetStatii()
        {
            return _orders.GetStatii();
        }

        public dsPurchaseOrder.PurchaseOrderLinesRow GetLine(Guid lineId)
        {
            // Indexes the first row, so an unknown line id throws instead of returning null.
            return _lines.GetDataByLineId(lineId)[0];
        }

        public int UpdateStatus(Guid purchaseOrderId, PurchaseOrderStatus status, string modifiedBy, Guid modifiedById)
        {
            // The status enum is converted to a byte for the adapter, so its values must fall
            // between 0 and 255.
            return _headers.UpdatePurchaseOrderStatus(Convert.ToByte(status), purchaseOrderId, modifiedById, modifiedBy);
        }

        public string GetPrimaryReceivingEntity(Guid purchaseOrderId)
        {
            // A null name comes back as an empty string.
            return _headers.GetPoReceivingEntityName(purchaseOrderId)?.ToString() ?? string.Empty;
        }

        public void SetPrimaryReceivingEntity(Guid purchaseOrderId, Guid receivingEntityId)
        {
            _headers.UpdatePoReceivingEntity(receivingEntityId, purchaseOrderId);
        }

        public string GetPurchaseOrderNumber(Guid purchaseOrderId)
        {
            return _headers.GetDataById(purchaseOrderId)[0].PONumber;
        }

        public dsPurchaseOrder.PurchaseOrderHeaderDataTable GetHeaderById(Guid purchaseOrderId)
        {
            return _headers.GetDataById(purchaseOrderId);
        }
    }
}
