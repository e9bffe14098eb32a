/*
 * Client-side proxy that asks the remote BrowserCriteriaFactory for ready-made BrowserCriteria.
 * Each of its four methods appends no arguments, so only the operation name differs between calls,
 * and every reply is read as BrowserCriteria.
 */
using System;
using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.CoreApi.Client
{
    public class BrowserCriteriaFactoryRemote : ApiClientBase, IBrowserCriteriaFactory
    {
        public BrowserCriteriaFactoryRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            // This name is used for every request the factory methods make, since none of them
            // appends any keys.
            ServiceName = "BrowserCriteriaFactory";
        }

        [Obsolete]
        public BrowserCriteria Create()
        {
            var contents = GetContents();
            string methodName = "Create";
            var response = SendRequest<BrowserCriteria>(methodName, contents, true);
            return response;
        }
        [Obsolete]
        public BrowserCriteria CreateKitContents()
        {
            var contents = GetContents();
            string methodName = "CreateKitContents";
            var response = SendRequest<BrowserCriteria>(methodName, contents, true);
            return response;
        }
        [Obsolete]
        public BrowserCriteria CreateLeastRestrictive()
        {
            var contents = GetContents();
            string methodName = "CreateLeastRestrictive";
            var response = SendRequest<BrowserCriteria>(methodName, contents, true);
            return response;
        }
        /// <summary>
        /// CreateScanbox is the only method in this class not marked Obsolete.
        /// </summary>
        public BrowserCriteria CreateScanbox()
        {
            var contents = GetContents();
            string methodName = "CreateScanbox";
            var response = SendRequest<BrowserCriteria>(methodName, contents, true);
            return response;
        }
    }

}
