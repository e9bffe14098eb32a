/*
 * Loads a single vendor from the vendors service into a typed Vendors DataTable, and passes edited
 * DataSets back to the service to be saved. Filling fetches the DTO for the current organization
 * and maps it field by field onto a new row. It then accepts changes, so the table starts with no
 * pending edits.
 */
using System;
using System.Data;
using System.Linq;
using GARMEVIO.Dto;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class DaVendors : IDaVendors
    {
        private readonly IVendorsService _vendors;

        public DaVendors(IVendorsService vendors)
        {
            _vendors = vendors;
        }

        public void FillByVendorId(dsVendor.VendorsDataTable dataTable, object vendorId)
        {
            // The service is asked for a one-element id list and only the first result is used.
            // First throws InvalidOperationException if nothing comes back, and because Clear has
            // not run yet, the table keeps its old rows.
            var vendorDto = _vendors.GetVendors(UserInfo.OrgId, new[] { (Guid)vendorId }).First();
            dataTable.Clear();
            dataTable.AddVendorsRow(Convert(vendorDto, dataTable.NewVendorsRow()));
            // Marks the loaded row Unchanged, so a later Update sees only the user's edits rather
            // than an Added row.
            dataTable.AcceptChanges();
        }

        public void Update(DataSet data)
        {
            _vendors.Update(data);
        }

        /// <summary>
        /// Copies every DTO field onto the row, replacing null strings with empty strings so the
        /// string columns never receive null.
        /// </summary>
        private dsVendor.VendorsRow Convert(VendorDto dto, dsVendor.VendorsRow row)
        {
            row.vendorId = dto.VendorId;
            row.organizationId = dto.OrgId;
            // The vendor number is passed through ZeroPad with 6 before it is stored, so the row
            // does not hold the raw DTO value.
            row.vendorNumber = dto.VendorNumber.ZeroPad(6);
            row.name = dto.Name == null ? string.Empty : dto.Name;
            row.address = dto.Address == null ? string.Empty : dto.Address;
            row.address2 = dto.Address2 == null ? string.Empty : dto.Address2;
            row.city = dto.City == null ? string.Empty : dto.City;
            row.state = dto.State == null ? string.Empty : dto.State;
            row.zip = dto.Zip == null ? string.Empty : dto.Zip;
            row.country = dto.Country == null ? string.Empty : dto.Country;
            row.phone = dto.Phone == null ? string.Empty : dto.Phone;
            row.phone2 = dto.Phone2 == null ? string.Empty : dto.Phone2;
            row.fax = dto.Fax == null ? string.Empty : dto.Fax;
            row.url = dto.Url == null ? string.Empty : dto.Url;
            row.accountNumber = dto.AccountNumber == null ? string.Empty : dto.AccountNumber;
            row.contact = dto.Contact == null ? string.Empty : dto.Contact;
            row.email = dto.Email == null ? string.Empty : dto.Email;
            row.notes = dto.Notes == null ? string.Empty : dto.Notes;
            // Each of the three nullable fields is handed to DataRowUtility.SetNullable along with
            // a setter and the row's matching Set...Null method, so the row can end up either
            // holding the value or marked null.
            DataRowUtility.SetNullable(dto.ShippingMethod, (value) => row.shippingMethod = value, row.SetshippingMethodNull);
            DataRowUtility.SetNullable(dto.VariancePercent, (value) => row.variancePercent = value, row.SetvariancePercentNull);
            DataRowUtility.SetNullable(dto.PricingPlanId, (value) => row.PricingPlanId = value, row.SetPricingPlanIdNull);
            row.createdById = dto.CreatedById;
            row.createdBy = dto.CreatedBy == null ? string.Empty : dto.CreatedBy;
            row.createdOn = dto.CreatedOn;
            row.modifiedById = dto.ModifiedById;
            row.modifiedBy = dto.ModifiedBy == null ? string.Empty : dto.ModifiedBy;
            row.modifiedOn = dto.ModifiedOn;
            row.deleted = dto.Deleted;
            row.inactive = dto.Inactive;
            return row;
        }
    }
}
