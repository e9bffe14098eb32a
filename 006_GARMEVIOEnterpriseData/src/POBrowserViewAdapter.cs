/*
 * Builds dsPOBrowserView datasets of purchase-order browser rows from the purchasing service. Both
 * Fill overloads call GetPurchaseOrderBrowserViews with the organization and stockpoint read from
 * the static UserInfo at call time. They then pass every returned DTO through Convert into a new
 * row of the dataset's POBrowserView table. One overload looks up a single order by id and leaves
 * every search filter empty, while the other forwards the browser's search criteria and leaves the
 * id null. Each call returns a fresh dataset, so calls share only the injected service.
 */
using System;
using GARMEVIO.Enterprise.Data.Interfaces.Purchasing;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Purchasing.Contracts;

namespace GARMEVIO.Enterprise.Data
{
    public class POBrowserViewAdapter : IPOBrowserViewAdapter
    {
        private readonly IPurchasingService _purchasing;

        public POBrowserViewAdapter(IPurchasingService purchasing)
        {
            _purchasing = purchasing;
        }

        //Method specific to Create PO form
        public dsPOBrowserView Fill(Guid? purchaseOrderId)
        {

            // The order id is the only criterion given here: every other filter is null and both
            // end-date flags are false. The final flag is true, while the search overload passes
            // false.
            var views = _purchasing.GetPurchaseOrderBrowserViews(
                                                                    UserInfo.OrgId,
                                                                    UserInfo.CurrentStockpointId,
                                                                    purchaseOrderId,
                                                                    null,
                                                                    null,
                                                                    null,
                                                                    false,
                                                                    null,
                                                                    null,
                                                                    null,
                                                                    null,
                                                                    null,
                                                                    null,
                                                                    null,
                                                                    null,
                                                                    false,
                                                                    null,
                                                                    true);

            // Rows are added without AcceptChanges, so they keep the Added row state in the
            // returned dataset. An empty result from the service gives a dataset whose table has
            // no rows.
            var dataSet = new dsPOBrowserView();
            var table = dataSet.POBrowserView;

            foreach (var view in views)
            {
                // NewPOBrowserViewRow makes a detached row with this table's schema. Convert fills
                // that row and returns the same instance, so it can be attached in the same
                // expression.
                table.AddPOBrowserViewRow(Convert(view, table.NewPOBrowserViewRow()));
            }

            return dataSet;
        }

        //Method used by Browser search
        public dsPOBrowserView Fill(string poNumber,
                                    DateTime? beginOrderDate, DateTime? endOrderDate, bool lessThanEndOrderDatePlusOneDay,
                                    Guid? vendorId, Guid? shipToEntityId, int? currentStatusId, Guid? chargingCostCenterId,
                                    string requisitionNum, string documentNumber,
                                    DateTime? beginExpectedDate, DateTime? endExpectedDate, bool lessThanEndExpectedDatePlusOneDay, int? parentStatusId
                                )
        {
            // The order id is null here, so results depend only on the filter values, each passed
            // through as given. The int? status ids are narrowed with explicit byte? casts: null
            // stays null, and in the default unchecked context a value above 255 wraps, so 300
            // becomes 44. The final flag is false, the opposite of the single-order overload.
            var views = _purchasing.GetPurchaseOrderBrowserViews(UserInfo.OrgId,
                                                                    UserInfo.CurrentStockpointId,
                                                                    null,
                                                                    poNumber,
                                                                    beginOrderDate,
                                                                    endOrderDate,
                                                                    lessThanEndOrderDatePlusOneDay,
                                                                    vendorId,
                                                                    shipToEntityId,
                                                                    (byte?)currentStatusId,
                                                                    chargingCostCenterId,
                                                                    requisitionNum,
                                                                    documentNumber,
                                                                    beginExpectedDate,
                                                                    endExpectedDate,
                                                                    lessThanEndExpectedDatePlusOneDay,
                                                                    (byte?)parentStatusId,
                                                                    false);

            var dataSet = new dsPOBrowserView();
            var table = dataSet.POBrowserView;

            foreach (var view in views)
            {
                table.AddPOBrowserViewRow(Convert(view, table.NewPOBrowserViewRow()));
            }

            return dataSet;
        }

        /// <summary>
        /// Copies each DTO field onto its matching column one to one, with no conversion or
        /// defaulting. It returns the row it was given so callers can add it in one expression.
        /// Column names keep the dataset's casing, such as vendorId and shipToEntityDesc.
        /// </summary>
        public dsPOBrowserView.POBrowserViewRow Convert(PurchaseOrderBrowserViewDto dto, dsPOBrowserView.POBrowserViewRow row)
        {

            row.PurchaseOrderId = dto.OrderId;
            row.PONumber = dto.OrderNumber;
            row.OrderDate = dto.OrderDate;
            row.ExpectedDeliveryDate = dto.ExpectedDeliveryDate;
            row.vendorId = dto.VendorId;
            row.vendorNumber = dto.VendorNumber;
            row.vendorName = dto.VendorName;
            row.costCenterId = dto.CostCenterId;
            row.costCenterNumber = dto.CostCenterNumber;
            row.costCenterDescription = dto.CostCenterDescription;
            row.shipToEntityId = dto.ShipToEntityId;
            row.shipToEntityType = dto.ShipToEntityType;
            row.shipToEntityNumber = dto.ShipToEntityNumber;
            row.shipToEntityDesc = dto.ShipToEntityDescription;
            row.Status = dto.Status;
            row.State = dto.State;
            row.Requisition = dto.Requisition;
            row.DocumentNumber = dto.DocumentNumber;
            row.organizationId = dto.OrgId;
            row.StatusId = dto.StatusId;
            row.parentStatusId = dto.ParentStatusId;

            return row;
        }
    }
}
