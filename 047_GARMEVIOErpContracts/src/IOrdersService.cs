/*
 * Declares the order lifecycle, keyed by order Guid: creating orders from a quote number, a
 * customer renewal or a customer add-on; searching, loading and saving; tax and shipping
 * calculation; invoicing; payment; and reversal.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Erp.Contracts
{
  public interface IOrdersService
  {
    void Delete(Guid orderId);
    List<OrderSearchResult> Search(string customerLike = null, string invoiceNumberLike = null, string sfQuoteNumberLike = null, string orderNumberLike = null);
    Order Get(Guid orderId, bool includeLines);
    void MarkAsPaid(Guid orderId);
    void Reverse(Guid orderId);
    /// <summary>
    /// The amount is an int count of cents, so 19.99 is passed as 1999.
    /// </summary>
    ChargeResult PayWithCreditCard(Guid orderId, int amountCents, string ccNumber, int ccMonth, int ccYear, int ccv);
    void CalculateTaxAndShipping(Guid orderId);
    void MarkAsInvoiced(Guid orderId, string invoiceNumber, DateTime invoicedOn);
    void UpdateInvoiceInformation(Guid orderId, string invoiceNumber, DateTime invoicedOn);
    void Save(List<Order> orders);
    Order CreateFromSalesforceQuote(string quoteNumber);
    Order CreateRenewalOrder(Guid customerId);
    Order CreateAddOnOrder(Guid customerId);
    void ClassifyLines();
  }
}
