/*
 * Relays invoice option, report and generation calls to the remote InvoiceService, one request per
 * call. Most operations come in pairs: a current overload appends the caller's Principal under the
 * key p. Its obsolete twin omits the Principal, or for GetInvoiceOptions sends orgId instead, and
 * uses the same remote method name. Each method fills new contents from GetContents with
 * AppendContent and passes the method name and true to SendRequest. All methods except
 * SaveInvoiceOptions return the BasicInvoiceDataEnvelope from
 * SendRequest<BasicInvoiceDataEnvelope>, and criteria and envelopes travel as unparsed strings.
 */
using System;
using GARMEVIO.Invoicing.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class InvoiceServiceRemote : ApiClientBase, IInvoiceService
    {
        public InvoiceServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            // Set once after the base constructor runs, so every request method on this instance
            // sees this service name.
            ServiceName = "InvoiceService";
        }

        public BasicInvoiceDataEnvelope GetInvoiceOptions(Principal p, string locationId, bool getLocationAddress)
        {
            var contents = GetContents();
            // The Principal goes first under p. The obsolete overload below puts orgId in that
            // place, so the two requests differ only in their first key.
            AppendContent(contents, "p", p);
            AppendContent(contents, "locationId", locationId);
            // The flag is appended as a bool; this method does not branch on it.
            AppendContent(contents, "getLocationAddress", getLocationAddress);
            string method = "GetInvoiceOptions";
            BasicInvoiceDataEnvelope response = SendRequest<BasicInvoiceDataEnvelope>(method, contents, true);
            return response;
        }
        [Obsolete]
        public BasicInvoiceDataEnvelope GetInvoiceOptions(string orgId, string locationId, bool getLocationAddress)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "locationId", locationId);
            AppendContent(contents, "getLocationAddress", getLocationAddress);
            string method = "GetInvoiceOptions";
            BasicInvoiceDataEnvelope response = SendRequest<BasicInvoiceDataEnvelope>(method, contents, true);
            return response;
        }
        public BasicInvoiceDataEnvelope CreateInvoiceOptions(Principal p, string invoiceOptionsEnvelope)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            // The envelope is a string and is passed on without parsing or checks here.
            AppendContent(contents, "invoiceOptionsEnvelope", invoiceOptionsEnvelope);
            string method = "CreateInvoiceOptions";
            BasicInvoiceDataEnvelope response = SendRequest<BasicInvoiceDataEnvelope>(method, contents, true);
            return response;
        }
        [Obsolete]
        public BasicInvoiceDataEnvelope CreateInvoiceOptions(string invoiceOptionsEnvelope)
        {
            var contents = GetContents();
            // Only the envelope string is appended; this overload sends no p or orgId key.
            AppendContent(contents, "invoiceOptionsEnvelope", invoiceOptionsEnvelope);
            string method = "CreateInvoiceOptions";
            BasicInvoiceDataEnvelope response = SendRequest<BasicInvoiceDataEnvelope>(method, contents, true);
            return response;
        }
        public BasicInvoiceDataEnvelope UpdateInvoiceOptions(Principal p, string invoiceOptionsEnvelope)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "invoiceOptionsEnvelope", invoiceOptionsEnvelope);
            // This takes the same arguments as CreateInvoiceOptions; only the remote name
            // UpdateInvoiceOptions distinguishes the request.
            string method = "UpdateInvoiceOptions";
            BasicInvoiceDataEnvelope response = SendRequest<BasicInvoiceDataEnvelope>(method, contents, true);
            return response;
        }
        [Obsolete]
        public BasicInvoiceDataEnvelope UpdateInvoiceOptions(string invoiceOptionsEnvelope)
        {
            var contents = GetContents();
            AppendContent(contents, "invoiceOptionsEnvelope", invoiceOptionsEnvelope);
            string method = "UpdateInvoiceOptions";
            BasicInvoiceDataEnvelope response = SendRequest<BasicInvoiceDataEnvelope>(method, contents, true);
            return response;
        }
        public void SaveInvoiceOptions(Principal p, InvoiceOptionsDto options)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            // options is a typed InvoiceOptionsDto rather than an envelope string. Nothing is
            // returned, so the non-generic SendRequest is used.
            AppendContent(contents, "options", options);
            string method = "SaveInvoiceOptions";
            SendRequest(method, contents, true);
        }
        public BasicInvoiceDataEnvelope GetReportData(Principal p, string criteria)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            // criteria is an opaque string here; its format is not checked before sending.
            AppendContent(contents, "criteria", criteria);
            string method = "GetReportData";
            BasicInvoiceDataEnvelope response = SendRequest<BasicInvoiceDataEnvelope>(method, contents, true);
            return response;
        }
        [Obsolete]
        public BasicInvoiceDataEnvelope GetReportData(string criteria)
        {
            var contents = GetContents();
            AppendContent(contents, "criteria", criteria);
            string method = "GetReportData";
            BasicInvoiceDataEnvelope response = SendRequest<BasicInvoiceDataEnvelope>(method, contents, true);
            return response;
        }
        public BasicInvoiceDataEnvelope GetReportDataWithRates(Principal p, string criteria)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "criteria", criteria);
            // This uses the same keys as GetReportData, so only the remote name
            // GetReportDataWithRates selects the rates variant.
            string method = "GetReportDataWithRates";
            BasicInvoiceDataEnvelope response = SendRequest<BasicInvoiceDataEnvelope>(method, contents, true);
            return response;
        }
        [Obsolete]
        public BasicInvoiceDataEnvelope GetReportDataWithRates(string criteria)
        {
            var contents = GetContents();
            AppendContent(contents, "criteria", criteria);
            string method = "GetReportDataWithRates";
            BasicInvoiceDataEnvelope response = SendRequest<BasicInvoiceDataEnvelope>(method, contents, true);
            return response;
        }
        public BasicInvoiceDataEnvelope GetCostCentersForInvoiceGeneration(Principal p, string costCenterCustomerCriteriaEnvelope)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            // The cost-center criteria go under their own long key name, not under criteria as in
            // the report methods.
            AppendContent(contents, "costCenterCustomerCriteriaEnvelope", costCenterCustomerCriteriaEnvelope);
            string method = "GetCostCentersForInvoiceGeneration";
            BasicInvoiceDataEnvelope response = SendRequest<BasicInvoiceDataEnvelope>(method, contents, true);
            return response;
        }
        [Obsolete]
        public BasicInvoiceDataEnvelope GetCostCentersForInvoiceGeneration(string costCenterCustomerCriteriaEnvelope)
        {
            var contents = GetContents();
            AppendContent(contents, "costCenterCustomerCriteriaEnvelope", costCenterCustomerCriteriaEnvelope);
            string method = "GetCostCentersForInvoiceGeneration";
            BasicInvoiceDataEnvelope response = SendRequest<BasicInvoiceDataEnvelope>(method, contents, true);
            return response;
        }
        public BasicInvoiceDataEnvelope RetrieveInvoiceBrowserList(Principal p, string criteria)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "criteria", criteria);
            // The same p and criteria keys as the report methods are reused; only the remote name
            // differs.
            string method = "RetrieveInvoiceBrowserList";
            BasicInvoiceDataEnvelope response = SendRequest<BasicInvoiceDataEnvelope>(method, contents, true);
            return response;
        }
        [Obsolete]
        public BasicInvoiceDataEnvelope RetrieveInvoiceBrowserList(string criteria)
        {
            var contents = GetContents();
            AppendContent(contents, "criteria", criteria);
            string method = "RetrieveInvoiceBrowserList";
            BasicInvoiceDataEnvelope response = SendRequest<BasicInvoiceDataEnvelope>(method, contents, true);
            return response;
        }
        public BasicInvoiceDataEnvelope Generate(Principal p, string criteria)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "criteria", criteria);
            // Generate returns an envelope like the query methods, so the caller reads the outcome
            // from that envelope instead of getting no result.
            string method = "Generate";
            BasicInvoiceDataEnvelope response = SendRequest<BasicInvoiceDataEnvelope>(method, contents, true);
            return response;
        }
        [Obsolete]
        public BasicInvoiceDataEnvelope Generate(string criteria)
        {
            var contents = GetContents();
            // Without a Principal, the criteria string is the only content of this request.
            AppendContent(contents, "criteria", criteria);
            string method = "Generate";
            BasicInvoiceDataEnvelope response = SendRequest<BasicInvoiceDataEnvelope>(method, contents, true);
            return response;
        }
    }
}
