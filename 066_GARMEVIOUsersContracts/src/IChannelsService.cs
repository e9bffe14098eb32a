/*
 * Contract for channels and their org links. It reads and saves ChannelDto records and lists,
 * reads, moves and deletes ChannelOrgDto links by org id.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Users.Contracts
{
    [TWExport(requireAuthentication: true)]
    public interface IChannelsService
    {
        List<ChannelDto> GetAll();

        void SaveChannel(ChannelDto channelDto);

        ChannelDto Get(Guid channelId);

        List<ChannelOrgDto> GetChannelOrgs();

        void MoveChannelOrg(Guid channelId, string orgId);
        void DeleteChannelOrg(string orgId);

        ChannelOrgDto GetChannelOrg(string orgId);

        /// <summary>
        /// The nullable Guid lets an implementation return no release id.
        /// </summary>
        Guid? GetChannelReleaseId(Guid channelId);

        /// <summary>
        /// This overload looks up the org link by Principal instead of an org id string, and it
        /// repeats the interface's TWExport mark.
        /// </summary>
        [TWExport(requireAuthentication: true)]
        ChannelOrgDto GetChannelOrg(Principal p);
    }
}
