/*
 * Handles invoice options, report data and invoice generation, and every method returns a
 * BasicInvoiceDataEnvelope. Apart from GetInvoiceOptions, each input arrives as a single string of
 * criteria or envelope, so the contract fixes no typed shape for it.
 */
using GARMEVIO.Enterprise.Models;

namespace GARMEVIO.Enterprise.Data.Interfaces
{
	public interface IInvoiceService
	{
        BasicInvoiceDataEnvelope GetInvoiceOptions(string locationId, bool getLocationAddress = false);
        BasicInvoiceDataEnvelope CreateInvoiceOptions(string invoiceOptionsEnvelope);
        BasicInvoiceDataEnvelope UpdateInvoiceOptions(string invoiceOptionsEnvelope);
        BasicInvoiceDataEnvelope GetReportData(string criteria);
        BasicInvoiceDataEnvelope GetReportDataWithRates(string criteria);
        BasicInvoiceDataEnvelope GetCostCentersForInvoiceGeneration(string costCenterCustomerCriteriaEnvelope);
        BasicInvoiceDataEnvelope RetrieveInvoiceBrowserList(string criteria);
        BasicInvoiceDataEnvelope Generate(string criteria);
	}
}
