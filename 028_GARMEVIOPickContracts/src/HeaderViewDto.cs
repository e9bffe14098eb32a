/*
 * Extends HeaderDto with display text for the people, places, centers and codes that the header
 * refers to by id, as returned by GetHeader and GetHeaders.
 */
namespace GARMEVIO.Pick.Contracts
{
    public class HeaderViewDto : HeaderDto
    {
        public string CreatedBy { get; set; }
        public string AssignedTo { get; set; }

        public string ToCenter { get; set; }
        public string ToCode { get; set; }
        public string To { get; set; }

        public string From { get; set; }
        public string FromCode { get; set; }
        public string FromCenter { get; set; }

        public string RequestedBy { get; set; }
    }
}
