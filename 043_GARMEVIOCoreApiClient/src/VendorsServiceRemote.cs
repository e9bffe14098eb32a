/*
 * Client-side proxy for the remote vendor service. Each public method gets a contents object from
 * GetContents, adds one named entry per argument and hands the service method name and that object
 * to a SendRequest variant from ApiClientBase. Methods with a result use the generic
 * SendRequest<T> and return what it yields unchanged, and void methods call the non-generic
 * SendRequest. Extend instead uses AppendDataTable and SendRequestReturnDataTable, and Update uses
 * AppendDataSet. The class keeps no state between calls; ServiceName, set in the constructor, is
 * the only member it writes, and every call passes true as the last SendRequest argument.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.Http;
using GARMEVIO.DataEvents.Contracts;
using GARMEVIO.Jobs.Client;
using GARMEVIO.Jobs.Contracts;
using GARMEVIO.Library.Logging;
using GARMEVIO.Library.Serialization;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
	/// <summary>
	/// Implements IVendorsService, so code written against that interface can use this remote
	/// proxy. Several overloads send the same remote method name and differ only in the entry keys
	/// they add.
	/// </summary>
	public class VendorsServiceRemote : ApiClientBase, IVendorsService
	{
		/// <summary>
		/// Passes the URL and token sources to ApiClientBase unchanged; the body only names the
		/// service.
		/// </summary>
		public VendorsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
			: base(apiUrl, authToken)
		{
			// ServiceName is assigned after the base constructor has finished, so code running
			// inside that constructor does not yet see this value.
			this.ServiceName = "VendorsService";
		}


		/// <summary>
        /// Inserts a vendor into the database
        /// </summary>
        /// <param name="vendorId"></param>
        /// <param name="orgId"></param>
        /// <param name="vendorNumber"></param>
        /// <param name="name"></param>
        /// <param name="createdById"></param>
        /// <param name="createdBy"></param>
        /// <param name="createdOn"></param>
        /// <param name="accountNumber"></param>
        /// <param name="shippingMethod"></param>
        /// <param name="variancePercent"></param>
        /// <param name="pricingPlanId"></param>
        [Obsolete]
		public void InsertVendor(Guid vendorId, string orgId, string vendorNumber, string name, Guid createdById, string createdBy, DateTime createdOn, string address, string address2, string city, string state, string zip, string country, string phone, string phone2, string fax, string url, string accountNumber, string contact, string email, string notes, Guid? shippingMethod, double? variancePercent, Guid? pricingPlanId)
		{
			// Every parameter is appended under a key equal to its parameter name, null strings
			// and null nullable values included. Nothing is checked or trimmed here before
			// sending.
			var contentDictionary = GetContents();
			AppendContent(contentDictionary, "vendorId", vendorId);
			AppendContent(contentDictionary, "orgId", orgId);
			AppendContent(contentDictionary, "vendorNumber", vendorNumber);
			AppendContent(contentDictionary, "name", name);
			AppendContent(contentDictionary, "createdById", createdById);
			AppendContent(contentDictionary, "createdBy", createdBy);
			AppendContent(contentDictionary, "createdOn", createdOn);
			AppendContent(contentDictionary, "address", address);
			AppendContent(contentDictionary, "address2", address2);
			AppendContent(contentDictionary, "city", city);
			AppendContent(contentDictionary, "state", state);
			AppendContent(contentDictionary, "zip", zip);
			AppendContent(contentDictionary, "country", country);
			AppendContent(contentDictionary, "phone", phone);
			AppendContent(contentDictionary, "phone2", phone2);
			AppendContent(contentDictionary, "fax", fax);
			AppendContent(contentDictionary, "url", url);
			AppendContent(contentDictionary, "accountNumber", accountNumber);
			AppendContent(contentDictionary, "contact", contact);
			AppendContent(contentDictionary, "email", email);
			AppendContent(contentDictionary, "notes", notes);
			AppendContent(contentDictionary, "shippingMethod", shippingMethod);
			// variancePercent is a double? in this overload, while the field-by-field UpdateVendor
			// takes a decimal?, so the two send values of different numeric types under the same
			// key.
			AppendContent(contentDictionary, "variancePercent", variancePercent);
			AppendContent(contentDictionary, "pricingPlanId", pricingPlanId);
			// Both InsertVendor overloads use this same method name; their requests differ only in
			// the keys, here vendorId, orgId and the other flat fields versus principal and v.
			const string methodName = "InsertVendor";
			SendRequest(methodName, contentDictionary, true);
		}


		/// <summary>
        /// Inserts a new VendorDto into the database
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="v"></param>
        [Obsolete]
		public void InsertVendor(Principal principal, VendorDto v)
		{
			// The whole VendorDto goes into one entry under the key v, beside the principal under
			// principal; how the object is shaped into the request is left to AppendContent.
			var contentDictionary = GetContents();
			AppendContent(contentDictionary, "principal", principal);
			AppendContent(contentDictionary, "v", v);
			const string methodName = "InsertVendor";
			SendRequest(methodName, contentDictionary, true);
		}


		/// <summary>
        /// Updates a VendorDto in the database
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="v"></param>
        [Obsolete]
		public void UpdateVendor(Principal principal, VendorDto v)
		{
			// Same entries as the DTO InsertVendor overload, and only the method name differs, so
			// insert or update is chosen solely by which method the caller uses.
			var contentDictionary = GetContents();
			AppendContent(contentDictionary, "principal", principal);
			AppendContent(contentDictionary, "v", v);
			const string methodName = "UpdateVendor";
			SendRequest(methodName, contentDictionary, true);
		}


		/// <summary>
        /// Updates a single vendor in the database
        /// </summary>
        /// <param name="vendorId"></param>
        /// <param name="orgId"></param>
        /// <param name="vendorNumber"></param>
        /// <param name="name"></param>
        /// <param name="address"></param>
        /// <param name="address2"></param>
        /// <param name="city"></param>
        /// <param name="state"></param>
        /// <param name="zip"></param>
        /// <param name="country"></param>
        /// <param name="phone"></param>
        /// <param name="phone2"></param>
        /// <param name="fax"></param>
        /// <param name="url"></param>
        /// <param name="accountNumber"></param>
        /// <param name="contact"></param>
        /// <param name="email"></param>
        /// <param name="notes"></param>
        /// <param name="shippingMethod"></param>
        /// <param name="variancePercent"></param>
        /// <param name="pricingPlanId"></param>
        /// <param name="inactive"></param>
        /// <param name="deleted"></param>
        /// <param name="modifiedById"></param>
        /// <param name="modifiedBy"></param>
        [Obsolete]
		public void UpdateVendor(Guid vendorId, string orgId, string vendorNumber, string name, string address, string address2, string city, string state, string zip, string country, string phone, string phone2, string fax, string url, string accountNumber, string contact, string email, string notes, Guid? shippingMethod, decimal? variancePercent, Guid? pricingPlanId, bool inactive, bool deleted, Guid? modifiedById, string modifiedBy)
		{
			// Unlike the flat insert, this sends no createdOn or createdBy fields and adds
			// modification fields instead; modifiedById is nullable and may go out as null.
			var contentDictionary = GetContents();
			AppendContent(contentDictionary, "vendorId", vendorId);
			AppendContent(contentDictionary, "orgId", orgId);
			AppendContent(contentDictionary, "vendorNumber", vendorNumber);
			AppendContent(contentDictionary, "name", name);
			AppendContent(contentDictionary, "address", address);
			AppendContent(contentDictionary, "address2", address2);
			AppendContent(contentDictionary, "city", city);
			AppendContent(contentDictionary, "state", state);
			AppendContent(contentDictionary, "zip", zip);
			AppendContent(contentDictionary, "country", country);
			AppendContent(contentDictionary, "phone", phone);
			AppendContent(contentDictionary, "phone2", phone2);
			AppendContent(contentDictionary, "fax", fax);
			AppendContent(contentDictionary, "url", url);
			AppendContent(contentDictionary, "accountNumber", accountNumber);
			AppendContent(contentDictionary, "contact", contact);
			AppendContent(contentDictionary, "email", email);
			AppendContent(contentDictionary, "notes", notes);
			AppendContent(contentDictionary, "shippingMethod", shippingMethod);
			AppendContent(contentDictionary, "variancePercent", variancePercent);
			AppendContent(contentDictionary, "pricingPlanId", pricingPlanId);
			// inactive and deleted are plain bools, so each request always carries a true or false
			// value for both.
			AppendContent(contentDictionary, "inactive", inactive);
			AppendContent(contentDictionary, "deleted", deleted);
			AppendContent(contentDictionary, "modifiedById", modifiedById);
			AppendContent(contentDictionary, "modifiedBy", modifiedBy);
			const string methodName = "UpdateVendor";
			SendRequest(methodName, contentDictionary, true);
		}


		/// <summary>
        /// Gets a basic dto list of all vendors minus child collections
        /// </summary>
        /// <param name="p"></param>
        /// <param name="ids"></param>
        /// <returns></returns>
        public List<VendorDto> GetVendors(Principal p, Guid[] ids)
		{
			// ids goes as a whole Guid array under one key. The principal is keyed p here, where
			// the obsolete overload sends orgId, and both use the GetVendors method name.
			var contentDictionary = GetContents();
			AppendContent(contentDictionary, "p", p);
			AppendContent(contentDictionary, "ids", ids);
			const string methodName = "GetVendors";
			// SendRequest<T> is asked for a List<VendorDto>, and its result is returned as is,
			// with no null check or copy.
			var result = this.SendRequest<List<VendorDto>>(methodName, contentDictionary, true);
			return result;
		}


		/// <summary>
        /// Gets a simple dto list of all vendors by org (excludes some child collections)
        /// </summary>
        /// <param name="orgId"></param>
        /// <param name="ids">Pass in empty array to get all vendors for given org</param>
        [Obsolete]
		public List<VendorDto> GetVendors(string orgId, Guid[] ids)
		{
			// Differs from the principal overload only by sending the org id as a string under
			// orgId instead of a principal under p.
			var contentDictionary = GetContents();
			AppendContent(contentDictionary, "orgId", orgId);
			AppendContent(contentDictionary, "ids", ids);
			const string methodName = "GetVendors";
			var result = this.SendRequest<List<VendorDto>>(methodName, contentDictionary, true);
			return result;
		}


		[Obsolete]
		public DataTable Extend(string orgId, DataTable table, bool includeVendorName, string vendorNameColumnName, string vendorIdKey)
		{
			var contentDictionary = GetContents();
			AppendContent(contentDictionary, "orgId", orgId);
			// The table goes through AppendDataTable rather than AppendContent, and the reply is
			// read with SendRequestReturnDataTable rather than SendRequest<T>, so a DataTable
			// takes a separate path in both directions.
			AppendDataTable(contentDictionary, "table", table);
			AppendContent(contentDictionary, "includeVendorName", includeVendorName);
			AppendContent(contentDictionary, "vendorNameColumnName", vendorNameColumnName);
			AppendContent(contentDictionary, "vendorIdKey", vendorIdKey);
			const string methodName = "Extend";
			// The table returned is the one SendRequestReturnDataTable yields, not the table
			// object that was passed in.
			var result = this.SendRequestReturnDataTable(methodName, contentDictionary, true);
			return result;
		}


		/// <summary>Handles Insert, Update, DeleteMark, and UnDeleteMark.</summary>
		/// <param name="p"></param>
		/// <param name="ds"></param>
		public void Update(Principal p, DataSet ds)
		{
			// The principal goes under p, and the DataSet is added separately through
			// AppendDataSet.
			var contentDictionary = GetContents();
			AppendContent(contentDictionary, "p", p);
			// AppendDataSet is used for the whole DataSet, in the same way that Extend uses
			// AppendDataTable for a single table.
			AppendDataSet(contentDictionary, "ds", ds);
			const string methodName = "Update";
			SendRequest(methodName, contentDictionary, true);
		}


		/// <summary>Handles Insert, Update, DeleteMark, and UnDeleteMark.</summary>
		/// <param name="ds"></param>
		[Obsolete]
		public void Update(DataSet ds)
		{
			// Same method name and ds entry as the overload above, but with no p entry, so this
			// request names no principal.
			var contentDictionary = GetContents();
			AppendDataSet(contentDictionary, "ds", ds);
			const string methodName = "Update";
			SendRequest(methodName, contentDictionary, true);
		}


		/// <summary>Saves the vendor graph including child entities</summary>
		/// <param name="principal"></param>
		/// <param name="vendor"></param>
		public void Save(Principal principal, VendorDto vendor)
		{
			// Save sends one VendorDto under the key vendor to the Save method name.
			var contentDictionary = GetContents();
			AppendContent(contentDictionary, "principal", principal);
			AppendContent(contentDictionary, "vendor", vendor);
			const string methodName = "Save";
			SendRequest(methodName, contentDictionary, true);
		}


		/// <summary>Saves the vendor graph including child entities</summary>
		/// <param name="principal"></param>
		/// <param name="vendors"></param>
		public void SaveList(Principal principal, List<VendorDto> vendors)
		{
			// SaveList sends the whole List<VendorDto> under vendors to its own method name, so a
			// batch goes out in one request rather than one request per vendor.
			var contentDictionary = GetContents();
			AppendContent(contentDictionary, "principal", principal);
			AppendContent(contentDictionary, "vendors", vendors);
			const string methodName = "SaveList";
			SendRequest(methodName, contentDictionary, true);
		}


		[Obsolete]
		public List<Guid> FindVendorIDs(string orgId, string vendorNumber)
		{
			// Only orgId and vendorNumber are sent. The reply is typed as a List<Guid> rather than
			// a single Guid.
			var contentDictionary = GetContents();
			AppendContent(contentDictionary, "orgId", orgId);
			AppendContent(contentDictionary, "vendorNumber", vendorNumber);
			const string methodName = "FindVendorIDs";
			// The list is returned exactly as SendRequest<T> produced it.
			var result = this.SendRequest<List<Guid>>(methodName, contentDictionary, true);
			return result;
		}

	}
}
