/*
 * Holds what one account is entitled to, and AccountDetailDto exposes it through its Entitlements
 * property. The fields cover the product and tier, feature switches, add-on admin and checklist
 * counts kept apart from the MaxAdmins and MaxChecklists limits, and per-product user, exam, asset
 * and session counts.
 */
using System.Linq;

namespace GARMEVIO.Safety.Contracts.Account
{
    /// <summary>
    /// DTO holding the entitlements that result from an account having a TIP product
    /// </summary>
    public class AccountTierEntitlementsDto
    {
        public int AccountId { get; set; }
        public string ProductName { get; set; }
        public string ProductDescription { get; set; }
        public string ProductCode { get; set; }
        public string ProductTier { get; set; }
        public bool APIExtract { get; set; }
        public int AddonAdmins { get; set; }
        public int AddonChecklists { get; set; }
        public bool Integrations { get; set; }
        /// <summary>
        /// MaxAdmins is text rather than a number, and whether it is filled in is the only thing
        /// IsTierAccount looks at.
        /// </summary>
        public string MaxAdmins { get; set; }
        public int MaxChecklists { get; set; }
        public bool ParentChild { get; set; }
        public bool SSO { get; set; }
        public bool SalesforceIsSystemOfRecord { get; set; }
        public int InspectionsUsers { get; set; }
        public int TrainingUsers { get; set; }
        public int TrainingExams { get; set; }
        public int JsaUsers { get; set; }
        public int ObsUsers { get; set; }
        public int IncidentsUsers { get; set; }
        public int ScanUsers { get; set; }
        public int ScanAssets { get; set; }
        public int FormsUsers { get; set; }
        public int VsrSessions { get; set; }
        public int AdminUsers { get; set; }
        /// <summary>
        /// Same test as AccountProductTierSubscriptionDto.IsTierAccount, so a MaxAdmins value
        /// copied between the two gives the same answer; null and "" both give false.
        /// </summary>
        public bool IsTierAccount => !string.IsNullOrEmpty(MaxAdmins);
    }
}
