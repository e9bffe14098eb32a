/*
 * Declares the vendor contract. InsertVendor and UpdateVendor each exist as a long field-by-field
 * overload and as a VendorDto overload. Reads take a params Guid array, and Extend takes vendor
 * name column options for a DataTable. Save and SaveList carry a TWExport attribute that names
 * "AddVendors" and "EditVendors", and FindVendorIDs takes an optional vendorNumber.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Lists.Contracts
{
    [TWExport]
    public interface IVendorsService
    {
        /// <summary>
        /// Only the first seven parameters are required. variancePercent is double? here but
        /// decimal? in the field-level UpdateVendor, so a value passed to both needs a conversion.
        /// </summary>
        void InsertVendor(Guid vendorId, string orgId, string vendorNumber, string name, Guid createdById, string createdBy, DateTime createdOn, string address = null, string address2 = null, string city = null, string state = null, string zip = null, string country = null, string phone = null, string phone2 = null, string fax = null, string url = null, string accountNumber = null, string contact = null, string email = null, string notes = null, Guid? shippingMethod = null, double? variancePercent = null, Guid? pricingPlanId = null);

        void InsertVendor(Principal principal, VendorDto v);

        void UpdateVendor(Principal principal, VendorDto v);

        /// <summary>
        /// inactive and deleted default to false, so a call that omits them passes false for both.
        /// </summary>
        void UpdateVendor(Guid vendorId, string orgId, string vendorNumber, string name, string address = null, string address2 = null, string city = null, string state = null, string zip = null, string country = null, string phone = null, string phone2 = null, string fax = null, string url = null, string accountNumber = null, string contact = null, string email = null, string notes = null, Guid? shippingMethod = null, decimal? variancePercent = null, Guid? pricingPlanId = null, bool inactive = false, bool deleted = false, Guid? modifiedById = null, string modifiedBy = null);

        [TWExport]
        List<VendorDto> GetVendors(Principal p, params Guid[] ids);

        List<VendorDto> GetVendors(string orgId, params Guid[] ids);

        /// <summary>
        /// Only orgId and table are required; includeVendorName is false unless set.
        /// </summary>
        DataTable Extend(string orgId, DataTable table, bool includeVendorName = false, string vendorNameColumnName = "vendorName", string vendorIdKey = "vendorId");

        [TWExport]
        void Update(Principal p, DataSet ds);

        void Update(DataSet ds);
        
        [TWExport(null, true, true, false, false, false, new string[] { "AddVendors", "EditVendors" }, new string[] { })]
        void Save(Principal principal, VendorDto vendor);

        [TWExport(null, true, true, false, false, false, new string[] { "AddVendors", "EditVendors" }, new string[] { })]
        void SaveList(Principal principal, List<VendorDto> vendors);

        /// <summary>
        /// vendorNumber defaults to null, so FindVendorIDs(orgId) is a valid call.
        /// </summary>
        List<Guid> FindVendorIDs(string orgId, string vendorNumber = null);
    }
}
