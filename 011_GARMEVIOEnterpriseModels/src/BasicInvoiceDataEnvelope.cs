/*
 * Wraps a message and a JSON payload string with an error flag and exception details.
 */
using System;

namespace GARMEVIO.Enterprise.Models
{
	public class BasicInvoiceDataEnvelope
	{
		public string Message { get; set; }

		public String JsonObject { get; set; }

		public Boolean IsError { get; set; }

		public string ExceptionData { get; set; }
	}
}
