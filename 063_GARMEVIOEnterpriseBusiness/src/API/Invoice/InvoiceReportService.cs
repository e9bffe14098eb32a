/*
 * Wraps two invoice report calls on the lazily resolved IInvoiceService and turns each returned
 * BasicInvoiceDataEnvelope into a TaskResult. Both methods serialize the criteria to a JSON
 * string, call the service, then map the envelope the same way. An error flag gives Failed with
 * the server text. The message "NoContent" gives Failed with Response set. Otherwise JsonObject is
 * parsed into a list of InvoiceDetail, whose count picks Ok or Failed. A null envelope gives
 * BadRequest. The two methods differ only in which service call they make.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.Criteria;
using GARMEVIO.Enterprise.Models.Common.Dto;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Enterprise.Business.API.Invoice
{
    public class InvoiceReportService
    {
        /// <summary>
        /// Resolved once when the instance is created and shared by both methods.
        /// </summary>
        private ILog logger = Ioc.Resolve<ILog>();

        private IInvoiceService _service;
        /// <summary>
        /// Resolved on first access and cached in _service, so later calls reuse the same instance.
        /// </summary>
        private IInvoiceService Service => object.Equals(null, _service) ?
                                        (_service = Ioc.Resolve<IInvoiceService>()) :
                                        _service;

        /// <summary>
        /// Get invoice preview
        /// </summary>
        /// <param name="criteria">invoice browser criteria</param>
        public TaskResult GetReportData(InvoiceBrowserCriteria criteria)
        {
            logger.Trace("GetInvoiceReportData");
            // There is no try/catch around this call, so an exception thrown by the service
            // reaches the caller instead of becoming a TaskResult.
            BasicInvoiceDataEnvelope dataResponse = Service.GetReportData(Json.Serialize(criteria));

            if (dataResponse != null)
            {
                if (dataResponse.IsError)
                {
                    // ExceptionData is preferred as the error text, with Message as the fallback;
                    // only a non-empty ExceptionData is logged at Debug level. Example:
                    // ExceptionData null and Message "Timeout" gives Failed with Data = "Timeout".
                    var errorMsg = dataResponse.ExceptionData;
                    if (string.IsNullOrEmpty(errorMsg))
                        errorMsg = dataResponse.Message;
                    else
                        logger.Debug("Server Error: " + errorMsg);

                    return new TaskResult
                    {
                        StatusCode = TaskStatusCode.Failed,
                        Data = errorMsg
                    };
                }
                else
                {
                    // "NoContent" is reported as Failed with Response set and Data left
                    // empty.
                    if (dataResponse.Message == "NoContent")
                    {
                        return new TaskResult
                        {
                            StatusCode = TaskStatusCode.Failed,
                            Response = "NoContent"
                        };
                    }
                    // An empty list, or an empty or null JsonObject, also yields Failed.
                    var responsedata = JsonConvert.DeserializeObject<List<InvoiceDetail>>(dataResponse.JsonObject ?? string.Empty);
                    return new TaskResult
                    {
                        StatusCode = responsedata?.Count > 0 ? TaskStatusCode.Ok : TaskStatusCode.Failed,
                        Data = responsedata
                    };
                }
            }

            // Reached only when the service returned no envelope at all.
            return new TaskResult { StatusCode = TaskStatusCode.BadRequest, Data = string.Empty };
        }

        /// <summary>
        /// Get invoice preview
        /// </summary>
        /// <param name="criteria">invoice browser criteria</param>
        public TaskResult GetReportDataWithRates(InvoiceBrowserCriteria criteria)
        {
            logger.Trace("GetInvoiceReportData");
            // Same envelope mapping as GetReportData; only the service call differs.
            BasicInvoiceDataEnvelope dataResponse = Service.GetReportDataWithRates(Json.Serialize(criteria));

            if (dataResponse != null)
            {
                if (dataResponse.IsError)
                {
                    var errorMsg = dataResponse.ExceptionData;
                    if (string.IsNullOrEmpty(errorMsg))
                        errorMsg = dataResponse.Message;
                    else
                        logger.Debug("Server Error: " + errorMsg);

                    return new TaskResult
                    {
                        StatusCode = TaskStatusCode.Failed,
                        Data = errorMsg
                    };
                }
                else
                {
                    // Exact, case-sensitive comparison, so "nocontent" falls through to parsing
                    // JsonObject.
                    if (dataResponse.Message == "NoContent")
                    {
                        return new TaskResult
                        {
                            StatusCode = TaskStatusCode.Failed,
                            Response = "NoContent"
                        };
                    }
                    var responsedata = JsonConvert.DeserializeObject<List<InvoiceDetail>>(dataResponse.JsonObject ?? string.Empty);
                    // An empty result is reported as Failed.
                    return new TaskResult
                    {
                        StatusCode = responsedata?.Count > 0 ? TaskStatusCode.Ok : TaskStatusCode.Failed,
                        Data = responsedata
                    };
                }
            }

            // Reached only when the service returned no envelope.
            return new TaskResult { StatusCode = TaskStatusCode.BadRequest, Data = string.Empty };
        }
    }
}
