/*
 * Adapts invoice browsing, invoice generation and invoice-option calls on IInvoiceService into
 * TaskResult values. Most methods build a JSON request, some wrapping the payload with the current
 * user's identity from TWUser.Instance. Every service call sits in a try/catch that turns any
 * exception into the text "Internet Connectivity Error". The returned BasicInvoiceDataEnvelope is
 * then mapped. Error envelopes take ExceptionData, or Message when that is empty, and only a
 * non-empty ExceptionData is logged. Success paths either parse JsonObject into the expected type
 * or return Message. A missing envelope ends in Failed carrying whatever error text was set, in
 * Data for some methods and in Response for others.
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
    public class InvoiceService
    {
        private ILog logger = Ioc.Resolve<ILog>();

        private IInvoiceService _service;

        /// <summary>
        /// Resolved on first access and cached in _service for later calls.
        /// </summary>
        private IInvoiceService Service => object.Equals(null, _service) ?
                                            (_service = Ioc.Resolve<IInvoiceService>()) :
                                            _service;

        /// <summary>
        /// GET invoices by location, customer, vendor
        /// </summary>
        /// <param name="criteria">invoice browser criteria</param>
        public TaskResult GetInvoices(InvoiceBrowserCriteria criteria)
        {
            // Stays empty unless the catch below sets it, so a null envelope without an exception
            // yields an empty error text.
            var errorMsg = string.Empty;
            logger.Trace("GetInvoices");
            var critJson = Json.Serialize(criteria);
            BasicInvoiceDataEnvelope dataResponse = null;
            try
            {
                // Any exception, whatever its cause, is discarded and replaced by the fixed
                // connectivity message; dataResponse then stays null.
                dataResponse = Service.RetrieveInvoiceBrowserList(critJson);
            }
            catch (Exception)
            {
                errorMsg = "Internet Connectivity Error";
            }

            if (dataResponse != null)
            {
                if (dataResponse.IsError)
                {
                    // Server text wins over Message; only a non-empty ExceptionData is logged.
                    errorMsg = dataResponse.ExceptionData;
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
                    // An empty JsonObject returns Failed with errorMsg, which is still empty
                    // on this path.
                    if (string.IsNullOrEmpty(dataResponse.JsonObject))
                    {
                        return new TaskResult
                        {
                            StatusCode = TaskStatusCode.Failed,
                            Data = errorMsg
                        };
                    }
                    // Unlike the report service, an empty parsed list maps to NoData here rather
                    // than Failed.
                    var responsedata = JsonConvert.DeserializeObject<List<InvoiceBrowserDto>>(dataResponse.JsonObject);
                    logger.Trace("Ok");
                    return new TaskResult
                    {
                        StatusCode = responsedata.Count > 0 ? TaskStatusCode.Ok : TaskStatusCode.NoData,
                        Data = responsedata
                    };
                }
            }
            // Reached after an exception (Response holds the connectivity text) or a null envelope
            // (Response is empty). This exit puts the text in Response, while the error branch
            // above uses Data.
            return new TaskResult { StatusCode = TaskStatusCode.Failed, Response = errorMsg };
        }

        /// <summary>
        /// Generate invoices for one or more cost centers
        /// </summary>
        /// <param name="criteria">invoice generation criteria</param>
        public TaskResult GenerateInvoices(InvoiceGenerationCriteria criteria)
        {
            logger.Trace("GenerateInvoices");
            var errorMsg = string.Empty;

            var critJson = Json.Serialize(criteria);
            BasicInvoiceDataEnvelope dataResponse = null;
            try
            {
                // On success nothing is parsed: the envelope's Message is returned as Data.
                dataResponse = Service.Generate(critJson);
            }
            catch (Exception)
            {
                errorMsg = "Internet Connectivity Error";
            }

            if (dataResponse != null)
            {
                // After choosing the error text, an error envelope falls through to the same
                // Failed exit as a thrown or null response.
                if (!dataResponse.IsError)
                {
                    return new TaskResult
                    {
                        StatusCode = TaskStatusCode.Ok,
                        Data = dataResponse.Message
                    };
                }

                errorMsg = dataResponse.ExceptionData;
                if (string.IsNullOrEmpty(errorMsg))
                    errorMsg = dataResponse.Message;
                else
                    logger.Debug("Server Error: " + errorMsg);
            }

            // Data holds the connectivity message, the server error text, or an empty string when
            // no envelope came back and nothing was thrown.
            return new TaskResult
            {
                StatusCode = TaskStatusCode.Failed,
                Data = errorMsg
            };
        }

        /// <summary>
        /// POST invoice options
        /// </summary>
        /// <param name="dto">invoice options</param>
        public TaskResult PostInvoiceOptions(InvoiceOptionsDto dto)
        {
            var errorMsg = string.Empty;

            // The request pairs the options with the current user's identity from TWUser.Instance,
            // and IsAuthenticated is always set to true here.
            var userData = new ValvoToUserIdentity()
            {
                EntityId = TWUser.Instance.EntityId,
                StockpointId = TWUser.Instance.CurrentStockpointId,
                IsAuthenticated = true,
                Name = TWUser.Instance.UserName,
                OrgId = TWUser.Instance.OrgId
            };
            // Options and identity are serialized together as one envelope.
            var criteria = new InvoiceOptionsEnvelope
            {
                InvoiceOptionsData = dto,
                UserData = userData
            };
            BasicInvoiceDataEnvelope dataResponse = null;
            var critJson = Json.Serialize(criteria);
            try
            {
                dataResponse = Service.CreateInvoiceOptions(critJson);
            }
            catch (Exception)
            {
                errorMsg = "Internet Connectivity Error";
            }

            if (dataResponse != null)
            {
                if (!dataResponse.IsError)
                {
                    // JsonObject is expected to hold a JSON-encoded Guid, which becomes Data.
                    // Parsing sits outside the try block, so text that is not a Guid throws out of
                    // this method.
                    var invOptId = JsonConvert.DeserializeObject<Guid>(dataResponse.JsonObject);
                    logger.Trace("Ok");
                    return new TaskResult
                    {
                        StatusCode = TaskStatusCode.Ok,
                        Data = invOptId
                    };
                }

                errorMsg = dataResponse.ExceptionData;
                if (string.IsNullOrEmpty(errorMsg))
                    errorMsg = dataResponse.Message;
                else
                    logger.Debug("Server Error: " + errorMsg);
            }

            // Failures report their text in Response, not Data.
            return new TaskResult { StatusCode = TaskStatusCode.Failed, Response = errorMsg };
        }

        /// <summary>
        /// PUT invoice options
        /// </summary>
        /// <param name="dto">invoice options</param>
        public TaskResult PutInvoiceOptions(InvoiceOptionsDto dto)
        {
            var errorMsg = string.Empty;

            // Same identity wrapping as PostInvoiceOptions, but the envelope goes to the update
            // call.
            var userData = new ValvoToUserIdentity
            {
                EntityId = TWUser.Instance.EntityId,
                StockpointId = TWUser.Instance.CurrentStockpointId,
                IsAuthenticated = true,
                Name = TWUser.Instance.UserName,
                OrgId = TWUser.Instance.OrgId
            };
            var criteria = new InvoiceOptionsEnvelope
            {
                InvoiceOptionsData = dto,
                UserData = userData
            };
            BasicInvoiceDataEnvelope dataResponse = null;
            var critJson = Json.Serialize(criteria);
            try
            {
                dataResponse = Service.UpdateInvoiceOptions(critJson);
            }
            catch (Exception)
            {
                errorMsg = "Internet Connectivity Error";
            }

            if (dataResponse != null)
            {
                if (!dataResponse.IsError)
                {
                    logger.Trace("Ok");
                    // Update returns the envelope's Message rather than parsing JsonObject.
                    return new TaskResult
                    {
                        StatusCode = TaskStatusCode.Ok,
                        Data = dataResponse.Message
                    };
                }

                errorMsg = dataResponse.ExceptionData;
                if (string.IsNullOrEmpty(errorMsg))
                    errorMsg = dataResponse.Message;
                else
                    logger.Debug("Server Error: " + errorMsg);
            }

            return new TaskResult { StatusCode = TaskStatusCode.Failed, Response = errorMsg };
        }

        /// <summary>
        /// GET invoice options
        /// </summary>
        /// <param name="locationId">location</param>
        /// <param name="getLocationAddress">flag for location address data. default is false</param>
        public TaskResult GetInvoiceOptions(string locationId, bool getLocationAddress = false)
        {
            var errorMsg = string.Empty;
            BasicInvoiceDataEnvelope dataResponse = null;
            try
            {
                // Unlike the other calls, the location id and flag are passed to the service
                // directly, with no JSON request built.
                dataResponse = Service.GetInvoiceOptions(locationId, getLocationAddress);
            }
            catch (Exception)
            {
                errorMsg = "Internet Connectivity Error";
            }
            if (dataResponse != null)
            {
                if (!dataResponse.IsError)
                {
                    // A "NotFound" message on a non-error envelope maps to NotFound with empty
                    // Data before JsonObject is touched.
                    if (dataResponse.Message == "NotFound")
                    {
                        return new TaskResult
                        {
                            StatusCode = TaskStatusCode.NotFound,
                            Data = string.Empty
                        };
                    }
                    // Any other success parses JsonObject as a single InvoiceOptionsDto.
                    var invoiceOptionsDto = JsonConvert.DeserializeObject<InvoiceOptionsDto>(dataResponse.JsonObject);
                    logger.Trace("Ok");
                    return new TaskResult
                    {
                        StatusCode = TaskStatusCode.Ok,
                        Data = invoiceOptionsDto
                    };
                }

                errorMsg = dataResponse.ExceptionData;
                if (string.IsNullOrEmpty(errorMsg))
                    errorMsg = dataResponse.Message;
                else
                    logger.Debug("Server Error: " + errorMsg);
            }
            // Covers an error envelope, a thrown call and a null envelope, with the text in
            // Response.
            return new TaskResult { StatusCode = TaskStatusCode.Failed, Response = errorMsg };
        }

        /// <summary>
        /// invoice options search
        /// </summary>
        /// <param name="criteria">cost center customer filter</param>
        public TaskResult GetViewCostCenters(CostCenterCustomerViewCriteria criteria)
        {
            logger.Trace("GetViewCostCenters");
            var errorMsg = string.Empty;

            // Identity fields are read from TWUser.Instance at call time, so they follow the
            // currently selected stockpoint.
            var userData = new ValvoToUserIdentity()
            {
                EntityId = TWUser.Instance.EntityId,
                StockpointId = TWUser.Instance.CurrentStockpointId,
                IsAuthenticated = true,
                Name = TWUser.Instance.UserName,
                OrgId = TWUser.Instance.OrgId
            };
            // Criteria and user identity are wrapped in one envelope and serialized together.
            var dataReq = new CostCenterCustomerCriteriaEnvelope
            {
                Criteria = criteria,
                UserData = userData
            };
            var critJson = Json.Serialize(dataReq);
            BasicInvoiceDataEnvelope dataResponse = null;
            try
            {
                dataResponse = Service.GetCostCentersForInvoiceGeneration(critJson);
            }
            catch (Exception)
            {
                errorMsg = "Internet Connectivity Error";
            }

            if (dataResponse != null)
            {
                if (dataResponse.IsError)
                {
                    errorMsg = dataResponse.ExceptionData;
                    if (string.IsNullOrEmpty(errorMsg))
                        errorMsg = dataResponse.Message;
                    else
                        logger.Debug("Server Error: " + errorMsg);
                }
                else
                {
                    // "NoContent" is only honoured when JsonObject is empty; an empty JsonObject
                    // with any other message, or none, is reported as failed.
                    if (string.IsNullOrEmpty(dataResponse.JsonObject)
                    && !string.IsNullOrEmpty(dataResponse.Message))
                    {
                        if (dataResponse.Message == "NoContent")
                        {
                            return new TaskResult
                            {
                                StatusCode = TaskStatusCode.NotFound,
                                Data = string.Empty
                            };
                        }
                    }
                    // Example: JsonObject empty and Message "Busy" passes the first check but
                    // fails the NoContent test, so it returns Failed here with Response "Busy".
                    if (string.IsNullOrEmpty(dataResponse.JsonObject))
                    {
                        return new TaskResult
                        {
                            StatusCode = TaskStatusCode.Failed,
                            Data = string.Empty,
                            Response = dataResponse.Message
                        };
                    }
                    // There is no count check, so a JsonObject of "[]" returns Ok with an empty
                    // list.
                    var responsedata = JsonConvert.DeserializeObject<List<CostCenterCustomerView>>(dataResponse.JsonObject);
                    logger.Trace("Ok");
                    return new TaskResult
                    {
                        StatusCode = TaskStatusCode.Ok,
                        Data = responsedata
                    };
                }
            }
            // Shared exit for error envelopes and for thrown or missing responses; Data is always
            // empty here and the text goes in Response.
            return new TaskResult
            {
                StatusCode = TaskStatusCode.Failed,
                Data = string.Empty,
                Response = errorMsg
            };
        }
    }
}
