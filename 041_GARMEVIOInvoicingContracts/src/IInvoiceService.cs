/*
 * Service surface for invoice options, the two invoice reports, the cost-center lookup for
 * generation, the invoice browser and generation itself. Each operation except SaveInvoiceOptions
 * comes as a pair of overloads: one with a leading Principal marked [TWExport], and one without a
 * Principal and without the attribute. Apart from SaveInvoiceOptions, each operation takes its
 * input as a single string and returns a BasicInvoiceDataEnvelope. The typed work sits behind the
 * narrower interfaces: IInvoiceOptions, IInvoiceReport, IInvoiceReportWithRates,
 * IInvoiceGeneration and IInvoiceBrowser.
 */
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Invoicing.Contracts
{
    [TWExport]
    public interface IInvoiceService
    {
        #region InvoiceOptions

        [TWExport]
        BasicInvoiceDataEnvelope GetInvoiceOptions(Principal p, string locationId, bool getLocationAddress = false);
        /// <summary>
        /// Takes the org id explicitly where the Principal overload takes none. The location id is
        /// a string here, while IInvoiceOptions.GetInvoiceOptions takes a Guid.
        /// </summary>
        BasicInvoiceDataEnvelope GetInvoiceOptions(string orgId, string locationId, bool getLocationAddress = false);

        /// <summary>
        /// Takes one string, whereas IInvoiceOptions.CreateInvoiceOptions takes an
        /// InvoiceOptionsDto and a ValvoToUserIdentity, the same pair that InvoiceOptionsEnvelope
        /// holds.
        /// </summary>
        [TWExport]
        BasicInvoiceDataEnvelope CreateInvoiceOptions(Principal p, string invoiceOptionsEnvelope);
        BasicInvoiceDataEnvelope CreateInvoiceOptions(string invoiceOptionsEnvelope);

        [TWExport]
        BasicInvoiceDataEnvelope UpdateInvoiceOptions(Principal p, string invoiceOptionsEnvelope);
        BasicInvoiceDataEnvelope UpdateInvoiceOptions(string invoiceOptionsEnvelope);

        /// <summary>
        /// Saving requires the ExecuteCalculateJobCostBilling permission.
        /// </summary>
        [TWExport(permissions: "ExecuteCalculateJobCostBilling")]
        void SaveInvoiceOptions(Principal p, InvoiceOptionsDto options);

        #endregion InvoiceOptions

        #region InvoiceReport

        /// <summary>
        /// The criteria arrive as a string, whereas IInvoiceReport.GetReportData takes a typed
        /// InvoiceBrowserCriteria.
        /// </summary>
        [TWExport]
        BasicInvoiceDataEnvelope GetReportData(Principal p, string criteria);
        BasicInvoiceDataEnvelope GetReportData(string criteria);

        #endregion InvoiceReport

        #region InvoiceReportWithRates

        [TWExport]
        BasicInvoiceDataEnvelope GetReportDataWithRates(Principal p, string criteria);
        BasicInvoiceDataEnvelope GetReportDataWithRates(string criteria);

        #endregion InvoiceReportWithRates

        #region InvoiceGeneration

        [TWExport]
        BasicInvoiceDataEnvelope GetCostCentersForInvoiceGeneration(Principal p, string costCenterCustomerCriteriaEnvelope);
        BasicInvoiceDataEnvelope GetCostCentersForInvoiceGeneration(string costCenterCustomerCriteriaEnvelope);

        #endregion InvoiceGeneration

        #region InvoiceBrowser

        [TWExport]
        BasicInvoiceDataEnvelope RetrieveInvoiceBrowserList(Principal p, string criteria);
        BasicInvoiceDataEnvelope RetrieveInvoiceBrowserList(string criteria);

        #endregion InvoiceBrowser

        #region Generate

        /// <summary>
        /// Returns an envelope, whereas IInvoiceGeneration.Generate returns a plain int.
        /// </summary>
        [TWExport]
        BasicInvoiceDataEnvelope Generate(Principal p, string criteria);

        BasicInvoiceDataEnvelope Generate(string criteria);

        #endregion Generate
    }
}
