/*
 * An org's value for one flag, where both the flag id and the org flag id are required.
 */
using System;

namespace GARMEVIO.Users.Contracts {
    public class OrgFlagView {
        public Guid OrgFlagId { get; set; }
        public Guid FlagId { get; set; }
        public string OrgId { get; set; }
        public string Org { get; set; }
        public string Value { get; set; }
    }
}
