/*
 * Holds one line of TransferResult.Lines: the inventory key, item type and number, source and
 * destination as KeyValue pairs, status, quantity fields, and a kit flag.
 */
using GARMEVIO.Dto;
using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.Pick.Contracts
{
	public class TransferLine
	{
		public InventoryKeyDto Key { get; set; }
		public byte ItemTypeId { get; set; }
		public string ItemNumber { get; set; }
		public string Description { get; set; }
		public KeyValue From { get; set; }
		public KeyValue FromCenter { get; set; }
		public KeyValue FromCode { get; set; }
		public KeyValue ToCenter { get; set; }
		public KeyValue ToCode { get; set; }
		public System.DateTime? ReturnDate { get; set; }
		public string Meter { get; set; }
		public KeyValue Status { get; set; }
		public int Quantity { get; set; }
		public int QtyIn { get; set; }
		public int QtyOut { get; set; }
		public bool IsBreakFromKit { get; set; }
		/// <summary>
		/// Nullable; a non-null value has the Guid type that AcknowledgeTransfer's
		/// pickTicketPickedIds list takes.
		/// </summary>
		public System.Guid? PickTicketPickedId { get; set; }
	}
}
