/*
 * Fetches extended browser views from the remote ExtendedBrowserService. Through obsolete calls,
 * it also has the server turn plain views into extended ones or extended views into BrowserData.
 * Every method sends its arguments as named values to a remote method of the same name and returns
 * the deserialized result. Each call except ToBrowserData identifies the org by an orgId string;
 * ToBrowserData sends only the list it converts.
 */
namespace GARMEVIO.CoreApi.Client
{
    using System;
    using System.Collections.Generic;
    using GARMEVIO.Library.Http;
    using GARMEVIO.Stock.Contracts;

    public class ExtendedBrowserServiceRemote : ApiClientBase, IExtendedBrowserService
    {
        public ExtendedBrowserServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            this.ServiceName = "ExtendedBrowserService";
        }

        /// <summary>
        /// The criteria object is sent whole under "criteria", and this client filters nothing
        /// itself.
        /// </summary>
        public List<ExtendedBrowserView> GetExtended(BrowserCriteria criteria, string orgId)
        {
            var content = this.GetContents();
            this.AppendContent(content, "criteria", criteria);
            this.AppendContent(content, "orgId", orgId);
            var apiMethod = "GetExtended";
            var result = this.SendRequest<List<ExtendedBrowserView>>(apiMethod, content, true);
            return result;
        }

        /// <summary>
        /// Sends the plain views as one list under "views" and reads the extended form back.
        /// </summary>
        [Obsolete]
        public List<ExtendedBrowserView> GetExtendedFromViews(string orgId, List<BrowserView> views)
        {
            var content = this.GetContents();
            this.AppendContent(content, "orgId", orgId);
            this.AppendContent(content, "views", views);
            var apiMethod = "GetExtendedFromViews";
            var result = this.SendRequest<List<ExtendedBrowserView>>(apiMethod, content, true);
            return result;
        }

        /// <summary>
        /// The conversion is done remotely: the list is sent under "from" and the reply read back
        /// as BrowserData.
        /// </summary>
        [Obsolete]
        public BrowserData ToBrowserData(List<ExtendedBrowserView> from)
        {
            var content = this.GetContents();
            this.AppendContent(content, "from", from);
            var apiMethod = "ToBrowserData";
            var result = this.SendRequest<BrowserData>(apiMethod, content, true);
            return result;
        }

        /// <summary>
        /// Each of the twelve filters is sent under its parameter name. Only stockpointId and
        /// includeReinstatement are value types that cannot be null. The nullable IDs and dates,
        /// and the strings, are appended even when null, so how a missing filter is read is left to
        /// the server.
        /// </summary>
        public List<LostFoundBrowserViewDto> GetLostFoundBrowserViews(
            string orgId,
            Guid stockpointId,
            Guid? categoryId,
            Guid? assignToId,
            string itemNumberOrBarCode,
            Guid? itemId,
            Guid? supervisorId,
            DateTime? beginDate,
            DateTime? endDate,
            Guid? reasonToId,
            Guid? statusToId,
            bool includeReinstatement)
        {
            var content = this.GetContents();
            this.AppendContent(content, "orgId", orgId);
            this.AppendContent(content, "stockpointId", stockpointId);
            this.AppendContent(content, "categoryId", categoryId);
            this.AppendContent(content, "assignToId", assignToId);
            this.AppendContent(content, "itemNumberOrBarCode", itemNumberOrBarCode);
            this.AppendContent(content, "itemId", itemId);
            this.AppendContent(content, "supervisorId", supervisorId);
            this.AppendContent(content, "beginDate", beginDate);
            this.AppendContent(content, "endDate", endDate);
            this.AppendContent(content, "reasonToId", reasonToId);
            this.AppendContent(content, "statusToId", statusToId);
            this.AppendContent(content, "includeReinstatement", includeReinstatement);
            var apiMethod = "GetLostFoundBrowserViews";
            var result = this.SendRequest<List<LostFoundBrowserViewDto>>(apiMethod, content, true);
            return result;
        }
    }
}
