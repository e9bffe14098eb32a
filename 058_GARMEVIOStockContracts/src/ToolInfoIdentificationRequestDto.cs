/*
 * Request to update a tool's number, barcode, serial, notes and BLE tag id.
 */
using System;

namespace GARMEVIO.Stock.Contracts {
	public class ToolInfoIdentificationRequestDto {
		public Guid Id { get; set; }
		public string Number { get; set; }
		public string Barcode { get; set; }
		public string Serial { get; set; }
		public string Notes { get; set; }
        public Guid BleTagId { get; set; }
    }
}
