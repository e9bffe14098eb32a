namespace GARMEVIO.Safety.Contracts.IncidentDb
{
    /// <summary>
    /// Incident Rate DTO
    /// </summary>
    public class IncidentRate
    {
        /// <summary>
        ///  Year
        /// </summary>
        public int Year { get; set; }
        /// <summary>
        ///  Type
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// Industry Description
        /// </summary>
        public string Industry { get; set; }
        /// <summary>
        /// NAICS Code
        /// </summary>
        public string NaicsCode { get; set; }
        /// <summary>
        /// NAICS Description
        /// </summary>
        public string Naics { get; set; }
        /// <summary>
        /// Total Case Incident Rate
        /// </summary>
        public decimal Tcir { get; set; }
        /// <summary>
        ///  Lost Work Days
        /// </summary>
        public decimal Lwdii { get; set; }
        /// <summary>
        ///  Days Away from Work
        /// </summary>
        public decimal Dart { get; set; }
    }
}
