/*
 * Pairs a channel with one organisation, carrying both ids and display names.
 */
using System;

namespace GARMEVIO.Users.Contracts {
    public class ChannelOrgDto {
        public Guid ChannelId { get; set; }
        public string ChannelName { get; set; }
        public string OrgId { get; set; }
        public string OrgName { get; set; }
    }
}
