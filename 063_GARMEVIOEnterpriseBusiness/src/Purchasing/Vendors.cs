/*
 * Loads one vendor row by id through IDaVendors into a fresh table and returns its first row; when
 * no vendor matches, table[0] throws instead of returning null.
 */
using GARMEVIO.Enterprise.Business.Pricing;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Models.Common.E;
using System;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;

namespace GARMEVIO.Enterprise.Business.Purchasing
{
    public class Vendors
    {
        public dsVendor.VendorsRow Get(Guid vendorId)
        {
            var adapter = Ioc.Resolve<IDaVendors>();
            var table = new dsVendor.VendorsDataTable();
            adapter.FillByVendorId(table, vendorId);
            return table[0];
        }
    }
}
