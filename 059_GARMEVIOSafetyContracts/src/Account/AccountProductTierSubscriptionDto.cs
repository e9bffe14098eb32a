/*
 * Holds one flat row of account, subscription, product and tier data together, with IsTierAccount
 * worked out from MaxAdmins on each read instead of being stored.
 */
using System;

namespace GARMEVIO.Safety.Contracts.Account
{
    /// <summary>
    /// WIM only returns a flat recordset with this product+tier+subscription
    /// information, so here it is!
    /// </summary>
    public class AccountProductTierSubscriptionDto
    {
        public int AccountId { get; set; }
        public string SubscriptionId { get; set; }
        public DateTime SubscriptionLastModifiedOn { get; set; }
        public int Quantity { get; set; }
        public string ProductName { get; set; }
        public string ProductDescription { get; set; }
        public string ProductCode { get; set; }
        public string ProductTier { get; set; }
        public bool APIExtract { get; set; }
        public bool Integrations { get; set; }
        public string MaxAdmins { get; set; }
        public int MaxChecklists { get; set; }
        public bool ParentChild { get; set; }
        public bool SSO { get; set; }
        public bool SfIsSystemOfRecord { get; set; }
        /// <summary>
        /// True whenever MaxAdmins holds any text, even "0"; null or empty means not a tier
        /// account, whatever ProductTier holds.
        /// </summary>
        public bool IsTierAccount => !string.IsNullOrEmpty(MaxAdmins);
    }
}
