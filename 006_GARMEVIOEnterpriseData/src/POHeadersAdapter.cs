/*
 * Moves purchase-order headers between the purchasing service and the typed PurchaseOrderHeader
 * table. Every lookup calls FindHeaders with the organization from the static UserInfo and the
 * given id, unboxed to Guid, and keeps only the first result. The read paths turn that header into
 * a row through Convert. The status and receiving-entity updates change the fetched header and
 * save it, while Update maps each row back to a new header through Map before saving. The two
 * single-header updates and Convert all replace a Guid.Empty shipping method with null.
 */
using System;
using System.Linq;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Enterprise.Data.Interfaces.Purchasing;
using GARMEVIO.Enterprise.Models;
using static GARMEVIO.Enterprise.Models.GenDataSets.Client.dsPurchaseOrder;
using GARMEVIO.Purchasing.Contracts;
using UserInfo = GARMEVIO.Enterprise.Models.UserInfo;

namespace GARMEVIO.Enterprise.Data
{
    public class POHeadersAdapter : IPOHeadersAdapter
    {
        private readonly IPurchasingService _headers;
        private readonly IEntitiesService _entities;

        public POHeadersAdapter(IPurchasingService headers, IEntitiesService entities)
        {
            _headers = headers;
            _entities = entities;
        }

        /// <summary>
        /// Adds at most one row to the caller's table, then calls AcceptChanges on the whole table.
        /// This also marks any rows already in the table, along with their pending edits, as
        /// Unchanged.
        /// </summary>
        public void FillById(PurchaseOrderHeaderDataTable dataTable, object purchaseOrderId)
        {
            // The (Guid) cast unboxes, so purchaseOrderId must hold a boxed Guid; passing the id
            // as a string throws InvalidCastException.
            var headerQuery = _headers.FindHeaders(UserInfo.OrgId, (Guid)purchaseOrderId, null).FirstOrDefault();

            if (headerQuery.Equals(null)) return;

            dataTable.AddPurchaseOrderHeaderRow(Convert(headerQuery, dataTable.NewPurchaseOrderHeaderRow()));
            dataTable.AcceptChanges();
        }

        /// <summary>
        /// Returns a new table holding zero or one row, already accepted, so its row state is
        /// Unchanged.
        /// </summary>
        public PurchaseOrderHeaderDataTable GetDataById(object purchaseOrderId)
        {
            var dataTable = new PurchaseOrderHeaderDataTable();
            var headerQuery = _headers.FindHeaders(UserInfo.OrgId, (Guid)purchaseOrderId, null).FirstOrDefault();

            if (!headerQuery.Equals(null))
            {
                dataTable.AddPurchaseOrderHeaderRow(Convert(headerQuery, dataTable.NewPurchaseOrderHeaderRow()));
            }

            dataTable.AcceptChanges();

            return dataTable;
        }

        //Used to get receiver on line form based on defaults from PO
        public string GetPoReceivingEntityName(object purchaseOrderId)
        {
            var headerQuery = _headers.FindHeaders(UserInfo.OrgId, (Guid)purchaseOrderId, null).FirstOrDefault();

            if (headerQuery.Equals(null)) return string.Empty;

            // Looks up a description only when the header names a primary receiving entity.
            // Otherwise, as with a missing header, the result is an empty string.
            return headerQuery.PrimaryReceivingEntityId.HasValue ? _entities.GetDescription(UserInfo.OrgId, headerQuery.PrimaryReceivingEntityId.Value) : string.Empty;
        }

        //Used to update default receiver of PO with selected individual
        public void UpdatePoReceivingEntity(object receivingEntityId, object purchaseOrderId)
        {
            var headerQuery = _headers.FindHeaders(UserInfo.OrgId, (Guid)purchaseOrderId, null).FirstOrDefault();
            if (headerQuery.Equals(null)) return;

            // receivingEntityId must be a boxed Guid, and it replaces any receiving entity the
            // header already had.
            headerQuery.PrimaryReceivingEntityId = (Guid)receivingEntityId;

            // A shipping method of Guid.Empty is saved as null, so the service never receives the
            // empty Guid; a null value is left untouched.
            if (headerQuery.ShippingMethodId != null && headerQuery.ShippingMethodId.Equals(Guid.Empty))
            {
                headerQuery.ShippingMethodId = null;
            }

            _headers.Save(UserInfo.OrgId, headerQuery);
        }

        /// <summary>
        /// Returns 1 when the header is found and saved. It returns 0 when no header matches or
        /// when Save throws; the exception is swallowed, so callers see only the count. ModifiedOn
        /// takes local time from DateTime.Now.
        /// </summary>
        public int UpdatePurchaseOrderStatus(int statusId, object purchaseOrderId, Guid modifiedById, string modifiedBy)
        {
            var headerQuery = _headers.FindHeaders(UserInfo.OrgId, (Guid)purchaseOrderId, null).FirstOrDefault();

            if (headerQuery.Equals(null)) return 0;

            headerQuery.StatusId = statusId;
            headerQuery.ModifiedBy = modifiedBy;
            headerQuery.ModifiedById = modifiedById;
            headerQuery.ModifiedOn = DateTime.Now;

            if (headerQuery.ShippingMethodId != null && headerQuery.ShippingMethodId.Equals(Guid.Empty))
            {
                headerQuery.ShippingMethodId = null;
            }

            try
            {
                _headers.Save(UserInfo.OrgId, headerQuery);
                return 1;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Saves every row in table.Rows with one Save call each, whatever its RowState, so
        /// unchanged rows are saved too.
        /// </summary>
        public void Update(PurchaseOrderHeaderDataTable table)
        {
            foreach (PurchaseOrderHeaderRow row in table.Rows)
            {
                _headers.Save(UserInfo.OrgId, Map(row));
            }
        }

        /// <summary>
        /// Builds a new header from a row. Each nullable column is tested with its Is...Null method
        /// so that DBNull becomes a C# null, while the remaining columns are read directly and must
        /// hold values.
        /// </summary>
        private static PurchaseOrderHeader Map(PurchaseOrderHeaderRow row)
        {

            var header = new PurchaseOrderHeader();

            header.PurchaseOrderId = row.PurchaseOrderId;
            header.OrgId = row.organizationId;
            header.Number = row.PONumber;
            header.VendorId = row.VendorId;
            header.VendorNotes = row.IsVendorNotesNull() ? null : row.VendorNotes;
            header.DestinationEntityId = row.DestinationEntityId;
            header.DestinationEntityNotes = row.IsDestinationEntityNotesNull() ? null : row.DestinationEntityNotes;
            // ValvotoBilled is read directly, so a null value in that column throws before the
            // empty-string check is reached.
            header.ValvoToBilled = !string.IsNullOrEmpty(row.ValvotoBilled.ToString()) && row.ValvotoBilled;
            header.OrderedById = row.OrderedById;
            header.Requisition = row.IsRequisitionNull() ? null : row.Requisition;
            header.OrderDate = row.OrderDate;
            header.ExpectedDeliveryDate = row.ExpectedDeliveryDate;
            header.DocumentNumber = row.IsDocumentNumberNull() ? null : row.DocumentNumber;
            header.Notes = row.IsNotesNull() ? null : row.Notes;
            header.StatusId = string.IsNullOrEmpty(row.StatusId.ToString()) ? 0 : row.StatusId;
            header.ShippingMethodId = row.IsShippingMethodIdNull() ? (Guid?)null : row.ShippingMethodId;
            header.PrimaryReceivingEntityId = row.IsPrimaryReceivingEntityIdNull() ? (Guid?)null : row.PrimaryReceivingEntityId;
            header.ShippingCharges = row.IsshippingChargesNull() ? (decimal?)null : row.shippingCharges;
            header.TaxCharges = row.IstaxChargesNull() ? (decimal?)null : row.taxCharges;
            header.ShippingCostCodeId = row.IsshippingCostCodeIdNull() ? (Guid?)null : row.shippingCostCodeId;
            header.TaxCostCodeId = row.IstaxCostCodeIdNull() ? (Guid?)null : row.taxCostCodeId;
            header.CostCenterId = row.IsCostCenterIdNull() ? (Guid?)null : row.CostCenterId;
            header.CostCodeId = row.IsCostCodeIdNull() ? (Guid?)null : row.CostCodeId;

            header.CreatedById = row.createdById;
            header.CreatedBy = row.createdBy;
            header.CreatedOn = row.createdOn;
            header.ModifiedById = row.modifiedById;
            header.ModifiedBy = row.modifiedBy;
            header.ModifiedOn = row.modifiedOn;
            header.Deleted = row.deleted;

            // SourceId is set to 0 for every header built here.
            header.SourceId = 0;

            return header;
        }

        /// <summary>
        /// The reverse of Map: plain columns are assigned directly. Each nullable header value goes
        /// to DataRowUtility.SetNullable along with a setter for the value and the column's
        /// Set...Null method. The method returns the row it was given so callers can add it inline.
        /// </summary>
        public static PurchaseOrderHeaderRow Convert(PurchaseOrderHeader header, PurchaseOrderHeaderRow row)
        {
            row.PurchaseOrderId = header.PurchaseOrderId;
            row.organizationId = header.OrgId;
            row.PONumber = header.Number;
            row.VendorId = header.VendorId;
            row.VendorNotes = header.VendorNotes;
            row.DestinationEntityId = header.DestinationEntityId;
            row.DestinationEntityNotes = header.DestinationEntityNotes;
            DataRowUtility.SetNullable(header.CostCenterId, value => row.CostCenterId = value, row.SetCostCenterIdNull);
            DataRowUtility.SetNullable(header.CostCodeId, value => row.CostCodeId = value, row.SetCostCodeIdNull);
            row.ValvotoBilled = header.ValvoToBilled;
            row.OrderedById = header.OrderedById;
            row.Requisition = header.Requisition;
            DataRowUtility.SetNullable(header.ShippingMethodId, value => row.ShippingMethodId = value, row.SetShippingMethodIdNull);
            // This must run after the SetNullable call for ShippingMethodId. A Guid.Empty shipping
            // method is first written as a value, then reset to DBNull here, so rows show it as
            // null just as the saved headers do. If the two steps were swapped, the empty Guid
            // would stay in the row.
            if (header.ShippingMethodId != null && header.ShippingMethodId.Equals(Guid.Empty))
            {
                row.SetShippingMethodIdNull();
            }
            row.OrderDate = header.OrderDate;
            row.ExpectedDeliveryDate = header.ExpectedDeliveryDate;
            row.DocumentNumber = header.DocumentNumber;
            row.Notes = header.Notes;
            // The row column holds a byte, so a status of 3 stays 3, but values above 255 do not
            // fit.
            row.StatusId = (byte)header.StatusId;
            DataRowUtility.SetNullable(header.PrimaryReceivingEntityId, value => row.PrimaryReceivingEntityId = value, row.SetPrimaryReceivingEntityIdNull);
            DataRowUtility.SetNullable(header.ShippingCharges, value => row.shippingCharges = value, row.SetshippingChargesNull);
            DataRowUtility.SetNullable(header.TaxCharges, value => row.taxCharges = value, row.SettaxChargesNull);
            DataRowUtility.SetNullable(header.ShippingCostCodeId, value => row.shippingCostCodeId = value, row.SetshippingCostCodeIdNull);
            DataRowUtility.SetNullable(header.TaxCostCodeId, value => row.taxCostCodeId = value, row.SettaxCostCodeIdNull);
            row.createdById = header.CreatedById;
            row.createdBy = header.CreatedBy;
            row.createdOn = header.CreatedOn;
            row.modifiedById = header.ModifiedById;
            row.modifiedBy = header.ModifiedBy;
            row.modifiedOn = header.ModifiedOn;
            row.deleted = header.Deleted;

            return row;
        }
    }
}
