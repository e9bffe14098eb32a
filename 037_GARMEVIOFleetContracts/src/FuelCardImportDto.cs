/*
 * Holds one fuel card row read from an import. Status is kept as raw text rather than the int used
 * by FuelCardDto, and messages from validation are collected per row.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Fleet.Contracts
{
    public class FuelCardImportDto
    {
        public string CardNumber { get; set; }
        public string CardNumber2 { get; set; }
        public string ItemNumber { get; set; }
        public Guid?  ItemId { get; set; }
        public string  Status { get; set; }
        public string VIN { get; set; }

        public string ImportStatus { get; set; }

        /// <summary>
        /// Starts ValidationMessages as an empty list, so code can add messages to a new row
        /// without a null check.
        /// </summary>
        public FuelCardImportDto()
        {
            ValidationMessages = new List<string>();
        }
        public List<string> ValidationMessages { get; set; }
    }
}
