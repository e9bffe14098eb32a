/*
 * Implements the tracked-item service contract as a remote client. Each call gathers its arguments
 * into a string-keyed dictionary and hands it, with a request path, to the inherited request
 * sender, which returns the typed result. The URL and auth-token holders given at construction go
 * straight to the base class, and the service name is fixed in the constructor before any request
 * runs.
 */
using System.Collections.Generic;
using GARMEVIO.Library.Data;
using GARMEVIO.Library.Serialization;
using GARMEVIO.Library.Share;
using GARMEVIO.Tracking.Contracts;
using GARMEVIO.Login.Contracts;
using GARMEVIO.Orgs.Contracts;
using GARMEVIO.Workflows.Contracts;
using GARMEVIO.Catalog.Contracts;
using GARMEVIO.Scheduling.Contracts;
using GARMEVIO.Metrics.Contracts;
using GARMEVIO.Search.Contracts;
using GARMEVIO.Numbering.Contracts;
using GARMEVIO.CustomFields.Contracts;
using GARMEVIO.CustomReports.Contracts;
using GARMEVIO.CustomDashboards.Contracts;
using GARMEVIO.Dashboards.Contracts;
using GARMEVIO.Workforce.Contracts;
using GARMEVIO.Fleet.Contracts;
using GARMEVIO.ImportExport.Contracts;
using GARMEVIO.Files.Contracts;
using GARMEVIO.Erp.Contracts;
using GARMEVIO.Invoicing.Contracts;
using GARMEVIO.Dto;
using GARMEVIO.Users.Client;
using GARMEVIO.SafetyPlan.Contracts;
using GARMEVIO.Billing.Contracts;
using GARMEVIO.Jobs.Contracts;
using GARMEVIO.Datasource.Contracts;
using GARMEVIO.Insights.Contracts;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.VendorPricing.Contracts;
using GARMEVIO.Collaborate.Contracts;
using GARMEVIO.Purchasing.Contracts;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Requisitions.Contracts;
using GARMEVIO.Reporting.Contracts;
using GARMEVIO.Config.Contracts;
using GARMEVIO.MessageCenter.Contracts;
using GARMEVIO.Reservations.Contracts;
using GARMEVIO.Notifications.Contracts;
using GARMEVIO.Pick.Contracts;
using GARMEVIO.Integration.Contracts;
using GARMEVIO.Tasks.Contracts;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Returns.Contracts;
using GARMEVIO.Service.Contracts;
using GARMEVIO.DataEvents.Contracts;
using GARMEVIO.Count.Contracts;
using GARMEVIO.Users.Contracts;
using GARMEVIO.Library.Entities;
using GARMEVIO.Library.Database;
using GARMEVIO.Library.Http;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.CoreApi.Client
{
    /// <remarks>This file was auto-generated.</remarks>
    public class TrackedItemServiceRemote : ApiClientBase, ITrackedItemService
    {
        /// <summary>
        /// Both holders pass unchanged to the base class; since each interface offers an update
        /// method, the URL or token can change between calls without building a new client.
        /// </summary>
        public TrackedItemServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            // Set here so the name is in place before any request method is called.
            this.ServiceName = "TrackedItemService";
        }

        /// <summary>
        /// Searches for gps tracked assets.
        /// </summary>
        public GARMEVIO.Tracking.Contracts.SearchGpsTrackedItemResult SearchGpsTrackedItems(GARMEVIO.Users.Client.Principal p, GARMEVIO.Tracking.Contracts.SearchGpsTrackedItemDto searchGpsTrackedItemDto)
        {
            // Gets the dictionary that collects this call's arguments; each argument is then added
            // under a key spelled exactly like its parameter name.
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent<GARMEVIO.Users.Client.Principal>(contents, "p", p);
            this.AppendContent<GARMEVIO.Tracking.Contracts.SearchGpsTrackedItemDto>(contents, "searchGpsTrackedItemDto", searchGpsTrackedItemDto);
            // The request path is the same as this method's name.
            string requestPath = "SearchGpsTrackedItems";
            // The type argument sets the result type that the reply is returned as.
            return this.SendRequest<GARMEVIO.Tracking.Contracts.SearchGpsTrackedItemResult>(requestPath, contents, true);
        }
    }
}
