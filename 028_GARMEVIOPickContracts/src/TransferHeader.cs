/*
 * Describes a transfer as returned in TransferResult.Header, holding each party, center and code
 * as a KeyValue. SourcePickTicketId is nullable, so a header need not name a pick ticket.
 */
using System;
using GARMEVIO.Dto;

namespace GARMEVIO.Pick.Contracts
{
    public class TransferHeader
	{
		public string Number { get; set; }
		public KeyValue From { get; set; }
		public KeyValue FromCenter { get; set; }
		public KeyValue FromCode { get; set; }
		public KeyValue To { get; set; }
		public KeyValue ToCenter { get; set; }
		public KeyValue ToCode { get; set; }
		public DateTime AssignmentDate { get; set; }
		public string DocumentNumber { get; set; }
		public DateTime? ReturnDate { get; set; }
		public KeyValue DeliveredBy { get; set; }
		public string Notes { get; set; }
		public Guid? SourcePickTicketId { get; set; }
	}
}
