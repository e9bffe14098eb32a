/*
 * Gathers cookie names as constants, so code that writes a cookie and code that reads it can refer
 * to the same constant.
 */
namespace GARMEVIO.Safety.Contracts
{
    /// <summary>
    /// Cookie names shared by various repositories and services.
    /// </summary>
    public static class CookieNames
    {
        /// <summary>
        /// Most products have a USER and an INFO pair; changing a value renames that cookie, so
        /// ones already set under the old name are no longer found.
        /// </summary>
        public const string INSP_USER_COOKIE_NAME = "isgUser";
        public const string INSP_INFO_COOKIE_NAME = "isgInfo";

        public const string SCAN_USER_COOKIE_NAME = "sriEqpUser";
        public const string SCAN_INFO_COOKIE_NAME = "sriScanInfo";
        
        public const string SRFORMS_USER_COOKIE_NAME = "sriFormsUser";
        public const string SRFORMS_INFO_COOKIE_NAME = "sriFormsInfo";
        
        public const string JSA_USER_COOKIE_NAME = "sriJSAUser";
        public const string JSA_INFO_COOKIE_NAME = "sriJSAInfo";
        
        public const string INC_USER_COOKIE_NAME = "sriIncUser";
        public const string INC_INFO_COOKIE_NAME = "sriIncInfo";
        
        /// <summary>
        /// Admin and session each have a single name, with no USER/INFO pair.
        /// </summary>
        public const string ADMIN_COOKIE_NAME = "safetyAdmin";
        
        public const string OBS_USER_COOKIE_NAME = "sriObsUser";
        public const string OBS_INFO_COOKIE_NAME = "sriObsInfo";
        
        public const string SESSION_COOKIE_NAME = "sr.sessionToken";
    }
}
