namespace GARMEVIO.Safety.Contracts.Forms
{
    /// <summary>
    /// Details of the Forms entity
    /// </summary>
    public class FormsDetailsDto
    {
        /// <summary>
        /// Account ID
        /// </summary>
        public int AccountId { get; set; }
        /// <summary>
        /// Account Email
        /// </summary>
        public string AccountEmail { get; set; }
        /// <summary>
        /// Account Email Root
        /// </summary>
        public string AccountEmailRoot { get; set; }
        /// <summary>
        /// Send Email Level
        /// </summary>
        public int SendFormsEmailLevel { get; set; }
        /// <summary>
        /// Send email
        /// </summary>
        public char SendFormsEmail { get; set; }
        /// <summary>
        /// Default Responsible Party ID
        /// </summary>
        public int FormsResponsiblePartyId { get; set; }
        /// <summary>
        /// Use company
        /// </summary>
        public char UseCompany { get; set; }
        /// <summary>
        /// Correct Action
        /// </summary>
        public char UseCorrectiveAction { get; set; } = 'N';
        /// <summary>
        /// Use GeoTags Default email distribution for the company
        /// </summary>
        public char UseGeoLocation { get; set; }
        /// <summary>
        /// Notes
        /// </summary>
        public char UseNotes { get; set; } = 'Y';
        /// <summary>
        /// CC Responsible Party 1
        /// </summary>
        public int CCResponsibleParty1 { get; set; }
        /// <summary>
        /// CC Responsible Party 2
        /// </summary>
        public int CCResponsibleParty2 { get; set; }
        /// <summary>
        /// CC Responsible Party 3
        /// </summary>
        public int CCResponsibleParty3 { get; set; }

    }
}
