namespace GARMEVIO.Safety.Contracts.Account
{
    /// <summary>
    /// DTO holding a account's (tenant) logo and any optional overrides
    /// </summary>
    public class AccountLogoDto
    {
        /// <summary>
        /// Logo to use for all products (files are stored in cloud)
        /// </summary>
        public string AccountLogo { get; set; }

        /// <summary>
        /// Optional distinct logo for LMS
        /// </summary>
        public string TrainingLogo { get; set; }

        /// <summary>
        /// Optional distinct logo for JSA
        /// </summary>
        public string JsaLogo { get; set; }

        /// <summary>
        /// Optional distinct logo for CIM
        /// </summary>
        public string IncidentLogo { get; set; }
    }
}
