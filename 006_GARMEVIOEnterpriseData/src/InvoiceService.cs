/*
 * Wraps the Invoicing contract service for the Enterprise layer and converts each returned
 * envelope into the local BasicInvoiceDataEnvelope through ToLocal. Requests and criteria travel
 * as strings. Only GetInvoiceOptions adds UserInfo.OrgId; the other methods forward their string
 * unchanged and add no org id.
 */
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models;
using Contracts = GARMEVIO.Invoicing.Contracts;
using Local = GARMEVIO.Enterprise.Models;

namespace GARMEVIO.Enterprise.Data
{
	public class InvoiceService : IInvoiceService
	{
		private readonly Contracts.IInvoiceService _invoiceService;

		public InvoiceService(Contracts.IInvoiceService invoiceService) => _invoiceService = invoiceService;

		/// <summary>
		/// Copies the four fields ExceptionData, IsError, JsonObject and Message, so an error the
		/// service reports comes back in IsError and Message rather than being thrown here.
		/// </summary>
		private Local.BasicInvoiceDataEnvelope ToLocal(Contracts.BasicInvoiceDataEnvelope server)
		{
			var local = new Local.BasicInvoiceDataEnvelope
			{
				ExceptionData = server.ExceptionData
			  , IsError = server.IsError
			  , JsonObject = server.JsonObject
			  , Message = server.Message
			};

			return local;
		}

		public BasicInvoiceDataEnvelope GetInvoiceOptions(string locationId, bool getLocationAddress)
		{
			var results = _invoiceService.GetInvoiceOptions(UserInfo.OrgId, locationId, getLocationAddress);
			return ToLocal(results);
		}

		public BasicInvoiceDataEnvelope CreateInvoiceOptions(string invoiceOptionsEnvelope)
		{
			var results = _invoiceService.CreateInvoiceOptions(invoiceOptionsEnvelope);
			return ToLocal(results);
		}

		public BasicInvoiceDataEnvelope UpdateInvoiceOptions(string invoiceOptionsEnvelope)
		{
			var results = _invoiceService.UpdateInvoiceOptions(invoiceOptionsEnvelope);
			return ToLocal(results);
		}

		public BasicInvoiceDataEnvelope GetReportData(string criteria)
		{
			var results = _invoiceService.GetReportData(criteria);
			return ToLocal(results);
		}

		public BasicInvoiceDataEnvelope GetReportDataWithRates(string criteria)
		{
			var results = _invoiceService.GetReportDataWithRates(criteria);
			return ToLocal(results);
		}

		public BasicInvoiceDataEnvelope GetCostCentersForInvoiceGeneration(string costCenterCustomerCriteriaEnvelope)
		{
			var results = _invoiceService.GetCostCentersForInvoiceGeneration(costCenterCustomerCriteriaEnvelope);
			return ToLocal(results);
		}

		public BasicInvoiceDataEnvelope RetrieveInvoiceBrowserList(string criteria)
		{
			var results = _invoiceService.RetrieveInvoiceBrowserList(criteria);
			return ToLocal(results);
		}

		/// <summary>
		/// As in the other pass-through methods, the criteria string goes to the service as is and
		/// only the returned envelope is converted.
		/// </summary>
		public BasicInvoiceDataEnvelope Generate(string criteria)
		{
			var results = _invoiceService.Generate(criteria);
			return ToLocal(results);
		}
	}
}
