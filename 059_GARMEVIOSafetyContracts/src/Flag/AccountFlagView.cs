/*
 * Links an account to a flag and keeps the flag value as text, with BoolValue parsing that text on
 * each read.
 */
using System;

namespace GARMEVIO.Safety.Contracts.Flag
{
    /// <summary>
    /// View representing an account-flag association
    /// </summary>
    public class AccountFlagView
    {
        public int AccountId { get; set; }
        public Guid AccountFlagId { get; set; }
        public Guid FlagId { get; set; }
        public string TextValue { get; set; }
        public bool? BoolValue
        {
            get
            {
                // bool.TryParse accepts "true" or "false" in any case, with surrounding spaces;
                // "Y", "1", null or empty all give null.
                if (bool.TryParse(TextValue, out var boolValue))
                {
                    return boolValue;
                }

                return null;
            }
        }
    }
}
