/*
 * Forwards ID-mapping calls to the remote ExternalIdsService. Every method but
 * GetExternalIdMappingsByTWId takes an orgId string, and most also take a type string. They then
 * address a mapping by an external ID, a GARMEVIO ID (twId) or both. Each call adds its arguments
 * under their parameter names, posts them to the remote method of the same name and deserializes
 * the reply. SaveMapResults and DeleteAssociation read no reply.
 */
namespace GARMEVIO.CoreApi.Client
{
    using System;
    using System.Collections.Generic;
    using GARMEVIO.Integration.Contracts;
    using GARMEVIO.Library.Http;
    using GARMEVIO.Users.Client;

    /// <summary>
    /// Client-side proxy for links between outside system IDs and this system's "GARMEVIO" IDs.
    /// </summary>
    public class ExternalIdsServiceRemote : ApiClientBase, IExternalIdsService
    {
        public ExternalIdsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            this.ServiceName = "ExternalIdsService";
        }

        /// <summary>
        /// The result type is Guid?, so callers must be ready for null.
        /// </summary>
        [Obsolete]
        public Guid? GetTWId(string orgId, string type, string externalId)
        {
            var content = this.GetContents();
            this.AppendContent(content, "orgId", orgId);
            this.AppendContent(content, "type", type);
            this.AppendContent(content, "externalId", externalId);
            var apiMethod = "GetTWId";
            var result = this.SendRequest<Guid?>(apiMethod, content, true);
            return result;
        }

        /// <summary>
        /// Sends only orgId and type, and reads every mapping the server returns for that pair.
        /// </summary>
        [Obsolete]
        public List<ExternalIdMapping> List(string orgId, string type)
        {
            var content = this.GetContents();
            this.AppendContent(content, "orgId", orgId);
            this.AppendContent(content, "type", type);
            var apiMethod = "List";
            var result = this.SendRequest<List<ExternalIdMapping>>(apiMethod, content, true);
            return result;
        }

        /// <summary>
        /// Sends all nine values, including the mapper and saveMap flags and the optional timestamp
        /// now, which is appended as given even when null. The server's reply comes back as a
        /// string.
        /// </summary>
        [Obsolete]
        public string Associate(
            string orgId,
            string type,
            string externalId,
            Guid twId,
            Guid createdById,
            DateTimeOffset? now,
            bool mapper,
            bool saveMap,
            string source)
        {
            var content = this.GetContents();
            this.AppendContent(content, "orgId", orgId);
            this.AppendContent(content, "type", type);
            this.AppendContent(content, "externalId", externalId);
            this.AppendContent(content, "twId", twId);
            this.AppendContent(content, "createdById", createdById);
            this.AppendContent(content, "now", now);
            this.AppendContent(content, "mapper", mapper);
            this.AppendContent(content, "saveMap", saveMap);
            this.AppendContent(content, "source", source);
            var apiMethod = "Associate";
            var result = this.SendRequest<string>(apiMethod, content, true);
            return result;
        }

        /// <summary>
        /// The whole results list is sent as one value under "results", with no type key.
        /// </summary>
        [Obsolete]
        public void SaveMapResults(string orgId, List<MapperResults> results)
        {
            var content = this.GetContents();
            this.AppendContent(content, "orgId", orgId);
            this.AppendContent(content, "results", results);
            var apiMethod = "SaveMapResults";
            this.SendRequest(apiMethod, content, true);
        }

        /// <summary>
        /// sortBy and filterBy are passed as plain strings, and the client does not check them.
        /// </summary>
        [Obsolete]
        public List<IntegrationMappingHistoryDto> GetIntegrationMappingHistory(string orgId, string sortBy, string filterBy)
        {
            var content = this.GetContents();
            this.AppendContent(content, "orgId", orgId);
            this.AppendContent(content, "sortBy", sortBy);
            this.AppendContent(content, "filterBy", filterBy);
            var apiMethod = "GetIntegrationMappingHistory";
            var result = this.SendRequest<List<IntegrationMappingHistoryDto>>(apiMethod, content, true);
            return result;
        }

        /// <summary>
        /// Identifies the caller with a Principal rather than an orgId and sends no type, so the
        /// reply is every mapping the server lists for that twId.
        /// </summary>
        public List<ExternalIdMapping> GetExternalIdMappingsByTWId(Principal principal, Guid twId)
        {
            var content = this.GetContents();
            this.AppendContent(content, "principal", principal);
            this.AppendContent(content, "twId", twId);
            var apiMethod = "GetExternalIdMappingsByTWId";
            var result = this.SendRequest<List<ExternalIdMapping>>(apiMethod, content, true);
            return result;
        }

        /// <summary>
        /// Sends the external IDs as one list without a type key. The reply is a list of
        /// non-nullable Guids, unlike GetTWId.
        /// </summary>
        [Obsolete]
        public List<Guid> GetTWIds(string orgId, List<string> externalIds)
        {
            var content = this.GetContents();
            this.AppendContent(content, "orgId", orgId);
            this.AppendContent(content, "externalIds", externalIds);
            var apiMethod = "GetTWIds";
            var result = this.SendRequest<List<Guid>>(apiMethod, content, true);
            return result;
        }

        /// <summary>
        /// The reverse of GetTWId: it uses the same orgId and type keys but is keyed by twId, and
        /// it returns the whole mapping object.
        /// </summary>
        [Obsolete]
        public ExternalIdMapping GetExternalIdByTWId(string orgId, string type, Guid twId)
        {
            var content = this.GetContents();
            this.AppendContent(content, "orgId", orgId);
            this.AppendContent(content, "type", type);
            this.AppendContent(content, "twId", twId);
            var apiMethod = "GetExternalIdByTWId";
            var result = this.SendRequest<ExternalIdMapping>(apiMethod, content, true);
            return result;
        }

        /// <summary>
        /// Deleting an association needs the full key of org, type, external ID and GARMEVIO ID.
        /// </summary>
        [Obsolete]
        public void DeleteAssociation(string orgId, string type, string externalId, Guid twId)
        {
            var content = this.GetContents();
            this.AppendContent(content, "orgId", orgId);
            this.AppendContent(content, "type", type);
            this.AppendContent(content, "externalId", externalId);
            this.AppendContent(content, "twId", twId);
            var apiMethod = "DeleteAssociation";
            this.SendRequest(apiMethod, content, true);
        }
    }
}
