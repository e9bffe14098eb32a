/*
 * Declares reading and updating quantity tools within an org, plus merging items for a model,
 * starting from the merge data GetItemsToMerge returns.
 */
using System;

namespace GARMEVIO.Stock.Contracts
{
    public interface IQuantityToolsService
    {
        QuantityTool Get(string orgId, Guid quantityToolId);

        System.Collections.Generic.List<QuantityTool> List(string orgId);

        void Update(string orgId, QuantityTool tool);

        QuantityMergeDto GetItemsToMerge(string orgId, System.Guid modelId);

        bool Merge(GARMEVIO.Users.Client.Principal principal, System.Guid itemId, string assetId, System.Guid modelId);

        /// <summary>
        /// Takes the same arguments as Merge but returns a Guid instead of a bool.
        /// </summary>
        Guid RunMergeJob(GARMEVIO.Users.Client.Principal principal, Guid itemId, string assetId, System.Guid modelId);
    }
}
