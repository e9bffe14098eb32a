/*
 * An org's value for one flag; here OrgFlagId is nullable, unlike in OrgFlagView.
 */
using System;

namespace GARMEVIO.Users.Contracts {
    public class OrgFlagData {
        public Guid FlagId { get; set; }
        public Guid? OrgFlagId { get; set; }
        public string OrgId { get; set; }
        public string Org { get; set; }
        public string Value { get; set; }
    }
}
