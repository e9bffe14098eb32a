/*
 * Carries one cart line: the model's identity and descriptive text, an optional cost code,
 * quantity, stock count, rate with its source and an image link.
 */
using System;

namespace GARMEVIO.Reservations.Contracts
{
    public class ReservationCartItemDto
    {
        public Guid ModelId { get; set; }
        public string ItemType { get; set; }
        public string Manufacturer { get; set; }
        public string Description { get; set; }
        public string Model { get; set; }
        public Guid? CostCodeId { get; set; }
        public int Quantity { get; set; }
        public int InStock { get; set; }
        /// <summary>
        /// Rate is nullable, so a line can exist without a price.
        /// </summary>
        public decimal? Rate { get; set; }
        public string RateSource { get; set; }
        public Uri ImageUrl { get; set; }
    }
}
