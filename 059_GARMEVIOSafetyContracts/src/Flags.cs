namespace GARMEVIO.Safety.Contracts
{
    /// <summary>
    /// Flag keys are looked up by string; the value of each constant is the key, so changing it
    /// disconnects stored flags.
    /// </summary>
    public static class Flags 
    {
        /// <summary>
        /// Flags legacy (WIM) accounts to benefit from entitlement syncing
        /// </summary>
        public const string AccountsEntitlementSync = "AccountsEntitlementSync";

        /// <summary>
        /// Keys should match their constant names; keep this rule for new entries.
        /// </summary>
        public const string LegacyAlaCarteAccountsEntitlementSync = "LegacyAlaCarteAccountsEntitlementSync";
        public const string TierPricingAccountsInspectionsUI = "TierPricingAccountsInspectionsUI";
        public const string SafetyVSRUnlimitedEntitlement = "SafetyVSRUnlimitedEntitlement";
        /// <summary>
        /// Flag to indicate if an account should receive entitlements from the SF Product+Tier+Subscription record
        /// </summary>
        public const string TierPricingAccountsEntitlementSync = "TierPricingAccountsEntitlementSync";
        public const string ShowDocCentralInAdmin = "ShowDocCentralInAdmin";
        public const string UseSendGridForEmails = "UseSendGridForEmails";
        /// <summary>
        /// Despite the flag class, this key may carry a text value such as a URL; read it through
        /// TextValue instead of BoolValue.
        /// </summary>
        public const string CloudUrl = "CloudUrl";
        public const string EnableDataReplication = "EnableDataReplication";

        /// <summary>
        /// Flag to control what Inspections "create" options get displayed
        /// </summary>
        public const string UseNewInspectionsAccountCreationFlow = "UseNewInspectionsAccountCreationFlow";
        /// <summary>
        /// The names here are used as given and are not explained further.
        /// </summary>
        public const string DisableRadUpload = "DisableRadUpload";
    }
}
