/*
 * Return type of every IInvoiceService method except SaveInvoiceOptions: message, payload string,
 * error flag, exception text.
 */
namespace GARMEVIO.Invoicing.Contracts
{
    public class BasicInvoiceDataEnvelope
    {
        public string Message { get; set; }
        public string JsonObject { get; set; }
        public bool IsError { get; set; }
        public string ExceptionData { get; set; }
    }
}
