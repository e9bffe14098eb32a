/*
 * A brief item line for an upcoming reservation: description and quantity.
 */
namespace GARMEVIO.Reservations.Contracts
{
    public class UpcomingReservationItemViewDto
    {
        public string Description { get; set; }
        public int Quantity { get; set; }
    }
}
