/*
 * Holds one flag value recorded for an account, keeping the raw text and deriving a nullable
 * boolean from it.
 */
using System;

namespace GARMEVIO.Safety.Contracts
{
   public class AccountFlagView
    {
        public int AccountId { get; set; }
        public Guid AccountFlagId { get; set; }
        public Guid FlagId { get; set; }
        public string TextValue { get; set; }
        /// <summary>
        /// Computed on every read; "True" or "false" parse case-insensitively, while "yes" or a
        /// null TextValue give null.
        /// </summary>
        public bool? BoolValue {  get {
                bool parsed;
                if (Boolean.TryParse(TextValue, out parsed))
                {
                    return parsed;
                }
                else {
                    return null;
                }
            } }
    }
}
