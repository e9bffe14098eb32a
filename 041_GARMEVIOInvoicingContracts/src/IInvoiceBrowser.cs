/*
 * Turns an InvoiceBrowserCriteria filter into a list of InvoiceBrowserDto rows.
 */
using System.Collections.Generic;

namespace GARMEVIO.Invoicing.Contracts
{
    public interface IInvoiceBrowser
    {
        List<InvoiceBrowserDto> RetrieveList(InvoiceBrowserCriteria props);
    }
}
