namespace GARMEVIO.Safety.Contracts.IncidentUser
{
    /// <summary>
    /// Details of the Incident entity
    /// </summary>
    public class IncidentDetailsDto
    {
        /// <summary>
        /// Account ID
        /// </summary>
        public int AccountId { get; set; }
        /// <summary>
        /// Email Account Root
        /// </summary>
        public string AccountEmailRoot { get; set; }
        /// <summary>
        /// Email Format
        /// </summary>
        public int AccountEmailFormat { get; set; }
        /// <summary>
        /// Industry Description
        /// </summary>
        public string IndustryDescription { get; set; }
        /// <summary>
        /// Industry classification code
        /// </summary>
        public string IndustryClassification { get; set; }
        /// <summary>
        /// Average number of employees
        /// </summary>
        public int AvgNumberEmployees { get; set; }
        /// <summary>
        /// Use geo location
        /// </summary>
        public char UseGeoLocation { get; set; } = 'Y';
        /// <summary>
        /// Company or Crew Use company
        /// </summary>
        public char UseCompany { get; set; } = 'N';
        /// <summary>
        /// Disable Voice Recording
        /// </summary>
        public char DisableVoiceRecording { get; set; } = 'N';
        /// <summary>
        /// Total hours worked
        /// </summary>
        public int TotalHoursByEmployees { get; set; }
        /// <summary>
        /// Account executive
        /// </summary>
        public string AccountExecutive { get; set; }
        /// <summary>
        /// Title of Executive
        /// </summary>
        public string ExecutiveTitle { get; set; }
        /// <summary>
        /// Executive phone number
        /// </summary>
        public string ExecutivePhone { get; set; }
        /// <summary>
        /// Account logo
        /// </summary>
        public string CompanyLogo { get; set; }
        /// <summary>
        /// Height of the logo
        /// </summary>
        public int LogoHeight { get; set; }
        /// <summary>
        /// Email Level
        /// </summary>
        public int SendIncidentEmailLevel { get; set; }
        /// <summary>
        /// Send incident email
        /// </summary>
        public char SendIncidentEmail { get; set; } = 'Y';
        /// <summary>
        /// Resp Party ID
        /// </summary>
        public int IncidentRespPartyId { get; set; }
        /// <summary>
        ///  CC Respponsible Party 1
        /// </summary>
        public int CCRespParty1 { get; set; }
        /// <summary>
        ///  CC Respponsible Party 2
        /// </summary>
        public int CCRespParty2 { get; set; }
        /// <summary>
        ///  CC Respponsible Party 3
        /// </summary>
        public int CCRespParty3 { get; set; }

    }
}
