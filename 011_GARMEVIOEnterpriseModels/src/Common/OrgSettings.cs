/*
 * Per-org settings for login lockout, remember-me and password length, all nullable so that unset
 * differs from any value. It also holds non-null tool-age thresholds in days and a barcode flag.
 */
namespace GARMEVIO.Enterprise.Models.Common
{
    public class OrgSettings
    {
        public int? MaxLoginAttempts { get; set; }
        public int? LockoutPeriodMinutes { get; set; }
        public int? LockoutWindowMinutes { get; set; }
        public bool? AllowRememberMe { get; set; }
        public int? MinPasswordLength { get; set; }
        public int ToolAgeYellowThresholdDays { get; set; }
        public int ToolAgeRedThresholdDays { get; set; }
        public bool AllowLeadingCharacterBarcode { get; set; }
    }
}
