/*
 * Turns each IRateSheetService call into a request to the service named RateSheetService,
 * computing nothing locally. Every method takes the content object from GetContents and appends
 * each argument under a string key. It then hands a remote method name and that content to
 * SendRequest, SendRequest<T> or SendRequestReturnDataSet, all from ApiClientBase. Many operations
 * come in pairs: one takes a Principal, and an Obsolete twin takes an orgId string. Both members
 * of a pair send the same remote method name and differ only in the key they append. The only
 * state the class sets is ServiceName.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using GARMEVIO.Users.Client;
using GARMEVIO.Library.Http;
using System.Data;
using GARMEVIO.Billing.Contracts.DataSets;
using GARMEVIO.Billing.Contracts.Dtos;
using GARMEVIO.Billing.Contracts.Enums;
using GARMEVIO.Library.Logging;
using GARMEVIO.Billing.Contracts;

namespace GARMEVIO.CoreApi.Client
{
    /// <summary>
    /// Request building and sending come from ApiClientBase, and the constructor's ServiceName
    /// assignment is the only per-class setting.
    /// </summary>
    public class RateSheetServiceRemote : ApiClientBase, IRateSheetService
    {
        #region Constructor

        public RateSheetServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)

            : base(apiUrl, authToken)
        {
            // Assigned before any method can run and never changed afterwards, so every call made
            // through one instance uses the same service name.
            ServiceName = "RateSheetService";
        }

        #endregion

        #region Methods

        #region Header

        /// <summary>
		/// This method returns the header for a RateSheet as specified by the rateSheetId.
		/// </summary>
		public RateSheetHeaderDto GetRateSheetHeader(Principal p, Guid rateSheetId)
        {
            // The key strings such as "p" and "rateSheetId" are what the request carries, so
            // renaming a C# parameter leaves the request unchanged, while editing a key string
            // changes it.
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "rateSheetId", rateSheetId);

            var remoteMethodName = "GetRateSheetHeader";
            // The generic argument sets the type the reply is read as, and the value goes back to
            // the caller with no check of its own.
            var rateSheetHeaderDto = SendRequest<RateSheetHeaderDto>(remoteMethodName, content);
            return rateSheetHeaderDto;
        }

        /// <summary>
		/// This method returns the header for a RateSheet as specified by the rateSheetId.
		/// </summary>
		[Obsolete]
        public RateSheetHeaderDto GetRateSheetHeader(string orgId, Guid rateSheetId)
        {
            // Uses the same remote method name as the Principal overload but appends "orgId" in
            // place of "p", so the two overloads differ in that one key only.
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "rateSheetId", rateSheetId);

            var remoteMethodName = "GetRateSheetHeader";
            var rateSheetHeaderDto = SendRequest<RateSheetHeaderDto>(remoteMethodName, content);
            return rateSheetHeaderDto;
        }

        /// <summary>
		/// This method returns a list of headers for the RateSheets with the specified orgId.
		/// </summary>
		[Obsolete]
        public List<RateSheetHeaderDto> GetRateSheetHeaders(string orgId, bool includeDeleted, string rateSheetNumber)
        {
            // includeDeleted and rateSheetNumber are forwarded unchecked, and a null
            // rateSheetNumber is appended as is; no filtering happens in this method.
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "includeDeleted", includeDeleted);
            AppendContent(content, "rateSheetNumber", rateSheetNumber);

            var remoteMethodName = "GetRateSheetHeaders";

            var result = SendRequest<List<RateSheetHeaderDto>>(remoteMethodName, content);
            return result;
        }

        /// <summary>
        /// Uses the non-generic SendRequest, so nothing is read back about the saved header.
        /// </summary>
        public void SaveRateSheetHeader(Principal p, RateSheetHeaderDto header)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "header", header);

            var remoteMethodName = "SaveRateSheetHeader";
            SendRequest(remoteMethodName, content);
        }

        /// <summary>
        /// Appends only the header, with neither a "p" nor an "orgId" key, yet sends to the same
        /// remote method, SaveRateSheetHeader, as the Principal overload.
        /// </summary>
        [Obsolete]
        public void SaveRateSheetHeader(RateSheetHeaderDto header)
        {
            var content = GetContents();
            AppendContent(content, "header", header);

            var remoteMethodName = "SaveRateSheetHeader";
            SendRequest(remoteMethodName, content);
        }

        #endregion

        #region Lines

        /// <summary>
        /// The whole sequence goes under one key in a single request, rather than one request per
        /// line as with SaveRateSheetLine. The IEnumerable is handed to AppendContent without being
        /// materialized here.
        /// </summary>
        public void SaveRateSheetLines(Principal p, IEnumerable<RateSheetLineDto> lines)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "lines", lines);
            var remoteMethodName = "SaveRateSheetLines";
            SendRequest(remoteMethodName, content);
        }

        /// <summary>
        /// Same shape as SaveRateSheetLines, but for view records under the key "views".
        /// </summary>
        public void SaveRateSheetViews(Principal p, IEnumerable<RateSheetViewDto> views)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "views", views);
            var remoteMethodName = "SaveRateSheetViews";
            SendRequest(remoteMethodName, content);
        }

        /// <summary>
        /// Saves one line per request; SaveRateSheetLines sends several lines in one.
        /// </summary>
        public void SaveRateSheetLine(Principal p, RateSheetLineDto line)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "line", line);

            var remoteMethodName = "SaveRateSheetLine";
            SendRequest(remoteMethodName, content);
        }

        /// <summary>
        /// Like the header overload without a principal, this one sends no "p" or "orgId" key.
        /// </summary>
        [Obsolete]
        public void SaveRateSheetLine(RateSheetLineDto line)
        {
            var content = GetContents();
            AppendContent(content, "line", line);

            var remoteMethodName = "SaveRateSheetLine";
            SendRequest(remoteMethodName, content);
        }

        /// <summary>
        /// rateSheetId and includeDeleted are only forwarded, and the list comes back exactly as
        /// SendRequest&lt;T&gt; yields it.
        /// </summary>
        [Obsolete]
        public List<RateSheetLineDto> GetRateSheetLines(string orgId, Guid rateSheetId, bool includeDeleted)
        {
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "rateSheetId", rateSheetId);
            AppendContent(content, "includeDeleted", includeDeleted);

            var remoteMethodName = "GetRateSheetLines";
            var result = SendRequest<List<RateSheetLineDto>>(remoteMethodName, content);
            return result;
        }

        /// <summary>
        /// Looks a line up by its own id, rateSheetLineId, not by the rate sheet id that
        /// GetRateSheetLines takes.
        /// </summary>
        [Obsolete]
        public RateSheetLineDto GetRateSheetLine(string orgId, Guid rateSheetLineId)
        {
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "rateSheetLineId", rateSheetLineId);

            var remoteMethodName = "GetRateSheetLine";
            var result = SendRequest<RateSheetLineDto>(remoteMethodName, content);
            return result;
        }

        #endregion

        #region Copy

        /// <summary>
        /// The caller supplies the id of the new copy, so it already knows that id without any
        /// result from this method. Nothing here checks that the two ids differ.
        /// </summary>
        public void CopyRateSheet(Principal p, Guid existingRateSheetId, Guid newRateSheetId)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "existingRateSheetId", existingRateSheetId);
            AppendContent(content, "newRateSheetId", newRateSheetId);

            var remoteMethodName = "CopyRateSheet";
            SendRequest(remoteMethodName, content);

        }

        #endregion

        #region Browser
        /// <summary>
        /// The reply is read as the typed dsRateSheetBrowserView through SendRequest&lt;T&gt;.
        /// GetRateSheetsDDL instead uses SendRequestReturnDataSet and returns a plain DataSet.
        /// </summary>
        public dsRateSheetBrowserView GetRateSheetBrowserView(Principal p)
        {
            var content = GetContents();
            AppendContent(content, "p", p);

            var remoteMethodName = "GetRateSheetBrowserView";
            var result = SendRequest<dsRateSheetBrowserView>(remoteMethodName, content);
            return result;
        }

        /// <summary>
        /// orgId counterpart of the browser view call, sent under the same remote method name.
        /// </summary>
        [Obsolete]
        public dsRateSheetBrowserView GetRateSheetBrowserView(string orgId)
        {
            var content = GetContents();
            AppendContent(content, "orgId", orgId);

            var remoteMethodName = "GetRateSheetBrowserView";
            var result = SendRequest<dsRateSheetBrowserView>(remoteMethodName, content);
            return result;
        }
        #endregion

        /// <summary>
        /// The RateSheetType enum value is appended as is under "type".
        /// </summary>
        public DataSet GetRateSheetsDDL(Principal p, RateSheetType type)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "type", type);

            var remoteMethodName = "GetRateSheetsDDL";
            var result = SendRequestReturnDataSet(remoteMethodName, content);
            return result;
        }

        /// <summary>
        /// Differs from the overload above only in sending "orgId" instead of "p".
        /// </summary>
        [Obsolete]
        public DataSet GetRateSheetsDDL(string orgId, RateSheetType type)
        {
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "type", type);

            var remoteMethodName = "GetRateSheetsDDL";
            var result = SendRequestReturnDataSet(remoteMethodName, content);
            return result;
        }

        /// <summary>
        /// Nothing is appended to the content from GetContents. The result maps string keys to
        /// integer counts.
        /// </summary>
        [Obsolete]
        public Dictionary<string, int> CountCostCentersWithRatesheets()
        {
            var content = GetContents();

            var remoteMethodName = "CountCostCentersWithRatesheets";
            var result = SendRequest<Dictionary<string, int>>(remoteMethodName, content);
            return result;
        }

        #region History Model

        /// <summary>
        /// Reads RateSheetLineHistoryDto records. GetRateSheetHistory below sends the same two keys
        /// to a different remote method and reads RateSheetHistoryDto records.
        /// </summary>
        [Obsolete]
        public List<RateSheetLineHistoryDto> GetRateSheetLineHistory(string orgId, Guid rateSheetId)
        {
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "rateSheetId", rateSheetId);

            var remoteMethodName = "GetRateSheetLineHistory";
            var result = SendRequest<List<RateSheetLineHistoryDto>>(remoteMethodName, content);
            return result;
        }

        [Obsolete]
        public List<RateSheetHistoryDto> GetRateSheetHistory(string orgId, Guid rateSheetId)
        {
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "rateSheetId", rateSheetId);

            var remoteMethodName = "GetRateSheetHistory";
            var result = SendRequest<List<RateSheetHistoryDto>>(remoteMethodName, content);
            return result;
        }

        /// <summary>
        /// The whole list goes in one request under "history". SaveRateSheetLineHistory uses the
        /// same keys, so only the remote method name tells the two apart.
        /// </summary>
        [Obsolete]
        public void SaveRateSheetHistory(string orgId, List<RateSheetHistoryDto> history)
        {
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "history", history);

            var remoteMethodName = "SaveRateSheetHistory";
            SendRequest(remoteMethodName, content);
        }

        [Obsolete]
        public void SaveRateSheetLineHistory(string orgId, List<RateSheetLineHistoryDto> history)
        {
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "history", history);

            var remoteMethodName = "SaveRateSheetLineHistory";
            SendRequest(remoteMethodName, content);
        }
        #endregion
        #endregion
    }
}
