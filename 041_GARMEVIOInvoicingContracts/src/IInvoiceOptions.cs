using System;
using GARMEVIO.Enterprise.Models.Common.Dto;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Invoicing.Contracts
{
    public interface IInvoiceOptions
    {
        /// <summary>
        /// With getLocationAddress true, the location's address is also requested with the options.
        /// </summary>
        InvoiceOptionsDto GetInvoiceOptions(string orgId, Guid locationId, bool getLocationAddress = false);
        Guid CreateInvoiceOptions(InvoiceOptionsDto invoiceOptionsDto, ValvoToUserIdentity valvoToUser);
        bool UpdateInvoiceOptions(InvoiceOptionsDto invoiceOptionsDto, ValvoToUserIdentity valvoToUser);
        /// <summary>
        /// Takes the caller's Principal, where Create and Update take a ValvoToUserIdentity.
        /// </summary>
        void SaveInvoiceOptions(Principal p, InvoiceOptionsDto options);
    }
}
