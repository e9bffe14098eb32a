/*
 * Pairs the caller's identity with the invoice options data being sent.
 */
namespace GARMEVIO.Enterprise.Models.Common.Dto
{
	public class InvoiceOptionsEnvelope
	{
		public ValvoToUserIdentity UserData { get; set; }

		public InvoiceOptionsDto InvoiceOptionsData { get; set; }
	}
}
