/*
 * Bundles the two arguments that the IInvoiceOptions create and update methods take separately.
 */
using GARMEVIO.Enterprise.Models.Common.Dto;

namespace GARMEVIO.Invoicing.Contracts
{
    public class InvoiceOptionsEnvelope
    {
        public ValvoToUserIdentity UserData { get; set; }
        public InvoiceOptionsDto InvoiceOptionsData { get; set; }
    }
}
