/*
 * Has the same signature as IInvoiceReport, so only the interface type tells the two apart.
 */
using System.Collections.Generic;

namespace GARMEVIO.Invoicing.Contracts
{
    public interface IInvoiceReportWithRates
    {
        List<InvoiceDetail> GetReportData(InvoiceBrowserCriteria props);
    }
}
