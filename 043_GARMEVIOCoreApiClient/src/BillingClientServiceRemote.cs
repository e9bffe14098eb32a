/*
 * Forwards billing client calls, which cover export jobs, billing browser and rate sheet views and
 * lists, rate sheet spreadsheet download and the start of rate sheet publishing and importing, to
 * the inherited SendRequest<T>. Each method fills the dictionary from GetContents with one entry
 * per argument and returns the typed result unchanged. Every method except the two
 * GetRateSheetExcelSpreadSheet overloads returns a Guid, and those two return a byte array. Four
 * operations also have an Obsolete overload that drops the Principal. Two of those overloads send
 * orgId and requestedBy in its place, and each pair shares one method name.
 */
using System;
using System.Collections.Generic;

using GARMEVIO.Users.Client;
using Ninject;
using GARMEVIO.Billing.Contracts;
using GARMEVIO.Billing.Contracts.DataSets;
using GARMEVIO.Billing.Contracts.Dtos;
using GARMEVIO.Billing.Contracts.Enums;
using GARMEVIO.Dto;
using GARMEVIO.Library.Logging;
using GARMEVIO.CoreApi.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class BillingClientServiceRemote : ApiClientBase, IBillingClientService
    {
        public BillingClientServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken)
        {
            // Assigned once after the base constructor runs; the methods below keep no other
            // state.
            ServiceName = "BillingClientService";
        }

        /// <summary>
        /// The whole criteria object is appended under the single key "c", and the Guid returned is
        /// exactly what SendRequest&lt;Guid&gt; yields; nothing about the job is read or checked
        /// here.
        /// </summary>
        public Guid BeginRunExportJob(Principal p, BillingExportCriteria c)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "c", c);
            string methodName = @"BeginRunExportJob";
            Guid apiResult = SendRequest<Guid>(methodName, contents, true);

            return apiResult;
        }

        /// <summary>
        /// This overload differs from the one above only in leaving out the "p" entry; both send
        /// the name "BeginRunExportJob".
        /// </summary>
        [Obsolete]
        public Guid BeginRunExportJob(BillingExportCriteria c)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "c", c);
            string methodName = @"BeginRunExportJob";
            Guid apiResult = SendRequest<Guid>(methodName, contents, true);

            return apiResult;
        }

        public Guid GetBillingBrowserView(Principal p)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            string methodName = @"GetBillingBrowserView";
            Guid apiResult = SendRequest<Guid>(methodName, contents, true);

            return apiResult;
        }

        /// <summary>
        /// Where the current overload sends one "p" entry, this one sends the two keys "orgId" and
        /// "requestedBy" under the same method name.
        /// </summary>
        [Obsolete]
        public Guid GetBillingBrowserView(string orgId, Guid requestedBy)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "requestedBy", requestedBy);
            string methodName = @"GetBillingBrowserView";
            Guid apiResult = SendRequest<Guid>(methodName, contents, true);

            return apiResult;
        }

        public Guid GetBillingBrowserList(Principal p)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            string methodName = @"GetBillingBrowserList";
            Guid apiResult = SendRequest<Guid>(methodName, contents, true);

            return apiResult;
        }

        /// <summary>
        /// GetRateSheetView and GetRateSheetList take identical arguments and append the same four
        /// keys in the same order; only the method name string tells them apart.
        /// </summary>
        public Guid GetRateSheetView(Principal p, Guid rateSheetId, byte entryType, byte rsTypeId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "rateSheetId", rateSheetId);
            AppendContent(contents, "entryType", entryType);
            AppendContent(contents, "rsTypeId", rsTypeId);
            string methodName = @"GetRateSheetView";
            Guid apiResult = SendRequest<Guid>(methodName, contents, true);

            return apiResult;
        }

        /// <summary>
        /// Like the obsolete GetBillingBrowserView, this puts orgId first and requestedBy last,
        /// around the same three rate sheet keys the current overload sends.
        /// </summary>
        [Obsolete]
        public Guid GetRateSheetView(string orgId, Guid rateSheetId, byte entryType, byte rsTypeId, Guid requestedBy)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "rateSheetId", rateSheetId);
            AppendContent(contents, "entryType", entryType);
            AppendContent(contents, "rsTypeId", rsTypeId);
            AppendContent(contents, "requestedBy", requestedBy);
            string methodName = @"GetRateSheetView";
            Guid apiResult = SendRequest<Guid>(methodName, contents, true);

            return apiResult;
        }

        public Guid GetRateSheetList(Principal p, Guid rateSheetId, byte entryType, byte rsTypeId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "rateSheetId", rateSheetId);
            AppendContent(contents, "entryType", entryType);
            AppendContent(contents, "rsTypeId", rsTypeId);
            string methodName = @"GetRateSheetList";
            Guid apiResult = SendRequest<Guid>(methodName, contents, true);

            return apiResult;
        }

        /// <summary>
        /// version is a nullable enum appended as given; the byte array from
        /// SendRequest&lt;byte[]&gt; is returned with no null or length check.
        /// </summary>
        public byte[] GetRateSheetExcelSpreadSheet(Principal p, string fileName, RateSheetTemplateVersion? version)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "fileName", fileName);
            AppendContent(contents, "version", version);
            string methodName = @"GetRateSheetExcelSpreadSheet";
            byte[] apiResult = SendRequest<byte[]>(methodName, contents, true);

            return apiResult;
        }

        [Obsolete]
        public byte[] GetRateSheetExcelSpreadSheet(string fileName, RateSheetTemplateVersion? version)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "fileName", fileName);
            AppendContent(contents, "version", version);
            string methodName = @"GetRateSheetExcelSpreadSheet";
            byte[] apiResult = SendRequest<byte[]>(methodName, contents, true);

            return apiResult;
        }

        /// <summary>
        /// The sort settings are two independent pairs: jobCostSortKey goes with
        /// jobCostSortAscending, and billingSortKey goes with billingSortAscending. Each value is
        /// appended under its own key, so either pair can change without the other.
        /// </summary>
        public Guid BeginPublishRateSheetToExcel(Principal p, Guid rateSheetId, string jobCostSortKey, bool jobCostSortAscending, string billingSortKey, bool billingSortAscending)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "rateSheetId", rateSheetId);
            AppendContent(contents, "jobCostSortKey", jobCostSortKey);
            AppendContent(contents, "jobCostSortAscending", jobCostSortAscending);
            AppendContent(contents, "billingSortKey", billingSortKey);
            AppendContent(contents, "billingSortAscending", billingSortAscending);
            string methodName = @"BeginPublishRateSheetToExcel";
            Guid apiResult = SendRequest<Guid>(methodName, contents, true);

            return apiResult;
        }

        /// <summary>
        /// The workbook goes in as the string the caller supplies. This method does no encoding,
        /// decoding or size check of its own before appending it.
        /// </summary>
        public Guid BeginImportRateSheetFromExcel(Principal p, Guid rateSheetId, string importWorkbookBase64)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "rateSheetId", rateSheetId);
            AppendContent(contents, "importWorkbookBase64", importWorkbookBase64);
            string methodName = @"BeginImportRateSheetFromExcel";
            Guid apiResult = SendRequest<Guid>(methodName, contents, true);

            return apiResult;
        }
    }
}
