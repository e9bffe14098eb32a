/*
 * Proxies entity-tree and stockpoint calls to the remote EntityTreeService. Each method follows
 * the same steps: GetContents starts a fresh container, AppendContent adds each argument under its
 * parameter name, and SendRequest posts it to the remote method named in apiMethod. SendRequest is
 * typed when a result is read and untyped for Run. The ServiceName set in the constructor is the
 * one value every call here has in common.
 */
namespace GARMEVIO.CoreApi.Client
{
    using System;
    using System.Collections.Generic;
    using GARMEVIO.Library.Http;
    using GARMEVIO.Stock.Contracts;
    using GARMEVIO.Users.Client;

    public class EntityTreeServiceRemote : ApiClientBase, IEntityTreeService
    {
        public EntityTreeServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            this.ServiceName = "EntityTreeService";
        }

        /// <summary>
        /// Both Get overloads use the same remote name "Get", so only the sent keys tell them
        /// apart: this one adds stockpointId and reads a single node back.
        /// </summary>
        [Obsolete]
        public EntityTreeNode Get(string orgId, Guid stockpointId)
        {
            var content = this.GetContents();
            this.AppendContent(content, "orgId", orgId);
            this.AppendContent(content, "stockpointId", stockpointId);
            var apiMethod = "Get";
            var result = this.SendRequest<EntityTreeNode>(apiMethod, content, true);
            return result;
        }

        /// <summary>
        /// Sends only orgId and reads a list of nodes rather than one.
        /// </summary>
        [Obsolete]
        public List<EntityTreeNode> Get(string orgId)
        {
            var content = this.GetContents();
            this.AppendContent(content, "orgId", orgId);
            var apiMethod = "Get";
            var result = this.SendRequest<List<EntityTreeNode>>(apiMethod, content, true);
            return result;
        }

        /// <summary>
        /// Nothing is read back, so the untyped SendRequest is used, and the whole orgIds list goes
        /// as one named value.
        /// </summary>
        public void Run(List<string> orgIds)
        {
            var content = this.GetContents();
            this.AppendContent(content, "orgIds", orgIds);
            var apiMethod = "Run";
            this.SendRequest(apiMethod, content, true);
        }

        public List<Guid> VisibleStockpoints(string orgId, Guid pinnedLocationId, bool includeCurrentStockpoint)
        {
            var content = this.GetContents();
            this.AppendContent(content, "orgId", orgId);
            this.AppendContent(content, "pinnedLocationId", pinnedLocationId);
            this.AppendContent(content, "includeCurrentStockpoint", includeCurrentStockpoint);
            var apiMethod = "VisibleStockpoints";
            var result = this.SendRequest<List<Guid>>(apiMethod, content, true);
            return result;
        }
    }
}
