/*
 * Produces a list of InvoiceDetail rows for invoices selected by an InvoiceBrowserCriteria.
 */
using System.Collections.Generic;

namespace GARMEVIO.Invoicing.Contracts
{
    public interface IInvoiceReport
    {
        List<InvoiceDetail> GetReportData(InvoiceBrowserCriteria props);
    }
}
