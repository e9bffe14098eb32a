/*
 * Holds one month's booking figures and derives their net change.
 */
namespace GARMEVIO.Orgs.Contracts
{
    public class ArrBookings
    {
        public int YearMonth { get; set; }
        public int New { get; set; }
        public int Expansion { get; set; }
        public int Churned { get; set; }
        /// <summary>
        /// Example: New 10, Expansion 5 and Churned 3 give a NetNew of 8.
        /// </summary>
        public int NetNew => New + Expansion - Churned;
    }
}
