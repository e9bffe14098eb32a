/*
 * Base view for the upcoming and delivered reservation views; Number is a string here, unlike the
 * int in ReservationDto.
 */
using System;

namespace GARMEVIO.Reservations.Contracts
{
    public class ReservationViewDto
    {
        public Guid ReservationHeaderId { get; set; }
        public string Number { get; set; }
        public string DeliverToEntityName { get; set; }
        public string RequestedByName { get; set; }
    }
}
