/*
 * Turns channel and channel-organization operations of IChannelsService into remote calls under
 * the service name set in the constructor. Each method adds its arguments to the dictionary from
 * GetContents and sends it with an action name to an inherited SendRequest method, reading a typed
 * result where the method returns one. Every method but the last is [Obsolete]; GetChannelOrg has
 * two overloads that share one action, one sending "orgId" and the other "p".
 */
namespace GARMEVIO.CoreApi.Client
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Net.Http;
    using GARMEVIO.Users.Client;
    using GARMEVIO.Users.Contracts;
    public class ChannelsServiceRemote : ApiClientBase, IChannelsService
    {
        public ChannelsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            // ServiceName is fixed here, so every action in this class goes out under
            // "ChannelsService".
            this.ServiceName = "ChannelsService";
        }

        [Obsolete]
        public List<ChannelDto> GetAll()
        {
            // GetAll and GetChannelOrgs append nothing, so their requests carry only the action
            // and whatever GetContents put in the dictionary.
            Dictionary<string, string> contents = GetContents();
            string action = "GetAll";
            List<ChannelDto> returnValue = SendRequest<List<ChannelDto>>(action, contents, true);
            return returnValue;
        }

        [Obsolete]
        public void SaveChannel(ChannelDto channelDto)
        {
            Dictionary<string, string> contents = GetContents();
            // The whole ChannelDto goes as one entry, and no id is returned.
            AppendContent(contents, "channelDto", channelDto);
            string action = "SaveChannel";
            SendRequest(action, contents, true);
        }

        [Obsolete]
        public ChannelDto Get(Guid channelId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "channelId", channelId);
            string action = "Get";
            ChannelDto returnValue = SendRequest<ChannelDto>(action, contents, true);
            return returnValue;
        }

        [Obsolete]
        public List<ChannelOrgDto> GetChannelOrgs()
        {
            Dictionary<string, string> contents = GetContents();
            string action = "GetChannelOrgs";
            List<ChannelOrgDto> returnValue = SendRequest<List<ChannelOrgDto>>(action, contents, true);
            return returnValue;
        }

        [Obsolete]
        public void MoveChannelOrg(Guid channelId, string orgId)
        {
            Dictionary<string, string> contents = GetContents();
            // Both the target channel and the organization are needed, and they are sent as two
            // separate keys.
            AppendContent(contents, "channelId", channelId);
            AppendContent(contents, "orgId", orgId);
            string action = "MoveChannelOrg";
            SendRequest(action, contents, true);
        }

        [Obsolete]
        public void DeleteChannelOrg(string orgId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            string action = "DeleteChannelOrg";
            SendRequest(action, contents, true);
        }

        [Obsolete]
        public ChannelOrgDto GetChannelOrg(string orgId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            string action = "GetChannelOrg";
            ChannelOrgDto returnValue = SendRequest<ChannelOrgDto>(action, contents, true);
            return returnValue;
        }

        [Obsolete]
        public Guid? GetChannelReleaseId(Guid channelId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "channelId", channelId);
            string action = "GetChannelReleaseId";
            // The response is read as a nullable Guid, so callers must handle the case where it
            // has no value.
            Guid? returnValue = SendRequest<Guid?>(action, contents, true);
            return returnValue;
        }

        public ChannelOrgDto GetChannelOrg(Principal p)
        {
            Dictionary<string, string> contents = GetContents();
            // This overload sends the principal under "p" in place of "orgId", with the same
            // "GetChannelOrg" action as the obsolete overload above.
            AppendContent(contents, "p", p);
            string action = "GetChannelOrg";
            ChannelOrgDto returnValue = SendRequest<ChannelOrgDto>(action, contents, true);
            return returnValue;
        }

    }
}
