/*
 * Forwards entity lookups by number or barcode to the remote EntitySearch service. The constructor
 * sets the service name, and the call packs its arguments into a fresh content container, names
 * the remote method and returns the deserialized reply.
 */
namespace GARMEVIO.CoreApi.Client
{
    using System;
    using System.Collections.Generic;
    using GARMEVIO.Dto;
    using GARMEVIO.Entities.Contracts;
    using GARMEVIO.Files.Contracts;
    using GARMEVIO.Library.Data;
    using GARMEVIO.Library.Database;
    using GARMEVIO.Library.Entities;
    using GARMEVIO.Library.Http;
    using GARMEVIO.Library.Serialization;
    using GARMEVIO.Library.Share;
    using GARMEVIO.Lists.Contracts;
    using GARMEVIO.Users.Client;

    public class EntitySearchRemote : ApiClientBase, IEntitySearch
    {
        public EntitySearchRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            this.ServiceName = "EntitySearch";
        }

        /// <summary>
        /// [Obsolete] makes the compiler warn at each call site. The number or barcode, comboType
        /// and orgId are sent under those exact keys, and the reply is read back as a list of
        /// KeyValue pairs.
        /// </summary>
        [Obsolete]
        public List<KeyValue> GetEntities(string numberOrBarcode, ListTypes comboType, string orgId)
        {
            var content = this.GetContents();
            this.AppendContent(content, "numberOrBarcode", numberOrBarcode);
            this.AppendContent(content, "comboType", comboType);
            this.AppendContent(content, "orgId", orgId);
            var apiMethod = "GetEntities";
            var result = this.SendRequest<List<KeyValue>>(apiMethod, content, true);
            return result;
        }
    }
}
