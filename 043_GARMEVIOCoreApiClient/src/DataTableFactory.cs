/*
 * Chooses an empty DataTable by the root element name of an XML document, in the same way
 * DataSetFactory chooses a DataSet. A dsMasterCategories root, in any case, gives the typed
 * master-categories table, and any other root gives a plain DataTable. The table is not filled,
 * and a root name added to one factory is not known to the other.
 */
using System;
using System.Xml;
using System.Data;

using GARMEVIO.Entities.Contracts;
using GARMEVIO.Dashboards.Contracts;
using GARMEVIO.Notifications.Contracts;
using GARMEVIO.Invoicing.Contracts;
using GARMEVIO.Tasks.Contracts;
using GARMEVIO.MessageCenter.Contracts;
using GARMEVIO.Collaborate.Contracts;
using GARMEVIO.Insights.Contracts;
using GARMEVIO.Metrics.Contracts;
using GARMEVIO.Reporting.Contracts;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Library.Data;
using GARMEVIO.Orgs.Contracts;
using GARMEVIO.Requisitions.Contracts;
using GARMEVIO.Purchasing.Contracts;
using GARMEVIO.Reservations.Contracts;
using GARMEVIO.VendorPricing.Contracts;
using GARMEVIO.Catalog.Contracts;
using GARMEVIO.Search.Contracts;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Numbering.Contracts;
using GARMEVIO.Enterprise.Models.DataSets;

namespace GARMEVIO.CoreApi.Client
{
    public static class DataTableFactory
    {
        public static DataTable Build(string xml)
        {
            var xdoc = new XmlDocument();
            xdoc.LoadXml(xml);

            switch (xdoc.DocumentElement.Name.ToLower())
            {
                case "dsmastercategories":
                    // The typed table is created on its own, not inside a
                    // dsDataSourceMasterCategories set.
                    return new dsDataSourceMasterCategories.MasterCategoriesDataTable();
                default:
                    return new DataTable();
            }
            
        }
    }
}
