/*
 * Parses an XML document only to read its root element name, and returns an empty DataSet of the
 * matching type for the caller to fill. GetDataSet in the API client base pairs it with Fill. A
 * root named dsMasterCategories, in any letter case, gives the typed master-categories set, and
 * every other root gives a plain DataSet. Malformed XML makes LoadXml throw before any choice is
 * made.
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
using GARMEVIO.Dto;
using GARMEVIO.Count.Contracts;
using GARMEVIO.Jobs.Contracts;
using GARMEVIO.Service.Contracts;
using GARMEVIO.Files.Contracts;
using GARMEVIO.Integration.Contracts;
using GARMEVIO.Datasource.Contracts;
using GARMEVIO.Workflows.Contracts;
using GARMEVIO.CustomFields.Contracts;
using GARMEVIO.SafetyPlan.Contracts;
using GARMEVIO.Pick.Contracts;
using GARMEVIO.Workforce.Contracts;
using GARMEVIO.Scheduling.Contracts;
using GARMEVIO.Fleet.Contracts;
using GARMEVIO.DataEvents.Contracts;
using GARMEVIO.Config.Contracts;
using GARMEVIO.Tracking.Contracts;
using GARMEVIO.CustomDashboards.Contracts;
using GARMEVIO.Login.Contracts;
using GARMEVIO.Users.Contracts;
using GARMEVIO.Returns.Contracts;
using GARMEVIO.Erp.Contracts;
using GARMEVIO.CustomReports.Contracts;
using GARMEVIO.ImportExport.Contracts;
using GARMEVIO.Enterprise.Models.DataSets;

namespace GARMEVIO.CoreApi.Client
{
    public static class DataSetFactory
    {
        public static DataSet Build(string xml)
        {
            var xdoc = new XmlDocument();
            xdoc.LoadXml(xml);

            // Lower-casing makes the match case-insensitive, so case labels must be written in
            // lower case; "DSMasterCategories" and "dsmastercategories" both reach the first case.
            switch (xdoc.DocumentElement.Name.ToLower())
            {
                case "dsmastercategories":
                    return new dsDataSourceMasterCategories();
                default:
                    // An unknown root raises no error and falls back to an untyped set.
                    return new DataSet();
            }
        }
    }
}
