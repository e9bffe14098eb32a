/*
 * Represents one reserved item with its descriptive text, requested and fulfilled quantities,
 * model and item links, photo, rate, stock count, owning reservation and a list of detail entries.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Reservations.Contracts
{
    public class ReservationItemDto
    {
        public Guid Id { get; set; }
        public string ItemType { get; set; }
        public string Description { get; set; }
        public int RequestedQuantity { get; set; }
        public int FulfilledQuantity { get; set; }
        public Boolean Generic { get; set; }
        /// <summary>
        /// ModelId and ItemId are nullable, unlike DescriptionId, which always holds a Guid.
        /// </summary>
        public Guid? ModelId { get; set; }
        public Guid? ItemId { get; set; }
        public Guid DescriptionId { get; set; }
        public string Model { get; set; }
        public string Manufacturer { get; set; }
        public string PhotoUrl { get; set; }
        public ReservationDto Reservation { get; set; }
        public List<ReservationItemDetailDto> Details { get; set; }
        public decimal? Rate { get; set; }
        public string RateSource { get; set; }
        public int InStock {get;set;}
    }
}
