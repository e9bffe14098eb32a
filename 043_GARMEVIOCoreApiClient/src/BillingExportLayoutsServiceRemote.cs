/*
 * Forwards billing export layout operations, which list, fetch, delete, update and save layouts
 * and list the export columns for details and summaries. Each method fills the dictionary from
 * GetContents and passes it with a literal method name to the inherited SendRequest, returning any
 * typed result unchanged. The two Update overloads append their DataSet through AppendDataSet.
 * Every other argument goes through AppendContent, so code that changes how a DataSet is sent
 * touches only those calls. ServiceName is set once in the constructor, and the class holds no
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Data;

using GARMEVIO.Users.Client;
using Ninject;
using GARMEVIO.Billing.Contracts;
using GARMEVIO.Dto;
using GARMEVIO.Library.Logging;
using GARMEVIO.CoreApi.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class BillingExportLayoutsServiceRemote : ApiClientBase, IBillingExportLayoutsService
    {
        public BillingExportLayoutsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken)
        {
            // Assigned after the base constructor has taken apiUrl and authToken.
            ServiceName = "BillingExportLayoutsService";
        }

        /// <summary>
        /// Get and GetExportLayouts both take only p and both ask for List&lt;ExportLayoutDto&gt;,
        /// but they send different method names.
        /// </summary>
        public List<ExportLayoutDto> Get(Principal p)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            string methodName = @"Get";
            List<ExportLayoutDto> apiResult = SendRequest<List<ExportLayoutDto>>(methodName, contents, true);

            return apiResult;
        }

        /// <summary>
        /// The obsolete GetById sends orgId where GetLayoutById sends p, and the two also use
        /// different method names, not one shared name.
        /// </summary>
        [Obsolete]
        public ExportLayoutDto GetById(string orgId, Guid exportLayoutId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "exportLayoutId", exportLayoutId);
            string methodName = @"GetById";
            ExportLayoutDto apiResult = SendRequest<ExportLayoutDto>(methodName, contents, true);

            return apiResult;
        }

        /// <summary>
        /// The bool comes straight from SendRequest&lt;bool&gt; and is returned without any check
        /// here.
        /// </summary>
        public bool Delete(Principal p, Guid layoutId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "layoutId", layoutId);
            string methodName = @"Delete";
            bool apiResult = SendRequest<bool>(methodName, contents, true);

            return apiResult;
        }

        public void Update(Principal p, DataSet ds)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            // The DataSet is appended through AppendDataSet rather than AppendContent, unlike
            // every other argument in this class.
            AppendDataSet(contents, "ds", ds);
            string methodName = @"Update";
            SendRequest(methodName, contents, true);
        }

        [Obsolete]
        public void Update(DataSet ds)
        {
            Dictionary<string, string> contents = GetContents();
            AppendDataSet(contents, "ds", ds);
            string methodName = @"Update";
            SendRequest(methodName, contents, true);
        }

        public void SaveList(Principal p, List<ExportLayoutDto> exportLayoutDtos)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            // The whole list goes under the one key "exportLayoutDtos" in a single call; this
            // method sends an empty list as given.
            AppendContent(contents, "exportLayoutDtos", exportLayoutDtos);
            string methodName = @"SaveList";
            SendRequest(methodName, contents, true);
        }

        public List<ExportLayoutDto> GetExportLayouts(Principal p)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            string methodName = @"GetExportLayouts";
            List<ExportLayoutDto> apiResult = SendRequest<List<ExportLayoutDto>>(methodName, contents, true);

            return apiResult;
        }

        public ExportLayoutDto GetLayoutById(Principal p, Guid exportLayoutId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "exportLayoutId", exportLayoutId);
            string methodName = @"GetLayoutById";
            ExportLayoutDto apiResult = SendRequest<ExportLayoutDto>(methodName, contents, true);

            return apiResult;
        }

        /// <summary>
        /// GetExportColumnsForDetails and GetExportColumnsForSummary take the same single "p" key
        /// and return List&lt;ExportColumnData&gt;; only the method name differs.
        /// </summary>
        public List<ExportColumnData> GetExportColumnsForDetails(Principal p)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            string methodName = @"GetExportColumnsForDetails";
            List<ExportColumnData> apiResult = SendRequest<List<ExportColumnData>>(methodName, contents, true);

            return apiResult;
        }

        public List<ExportColumnData> GetExportColumnsForSummary(Principal p)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            string methodName = @"GetExportColumnsForSummary";
            List<ExportColumnData> apiResult = SendRequest<List<ExportColumnData>>(methodName, contents, true);

            return apiResult;
        }
    }
}
