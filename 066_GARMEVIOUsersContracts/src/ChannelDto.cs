/*
 * Carries a channel's identity and description, an optional release link, a default flag and the
 * count of organisations assigned to it.
 */
using System;

namespace GARMEVIO.Users.Contracts {
    public class ChannelDto {
        public Guid ChannelId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public Guid? ReleaseId { get; set; }
        public bool IsDefault { get; set; }
        public int ChannelOrgCount { get; set; }
    }
}
