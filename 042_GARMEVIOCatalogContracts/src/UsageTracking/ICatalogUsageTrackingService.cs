/*
 * Contract for recording usage events when a model, item or manufacturer is created, each tagged
 * with an org id and the creator's id.
 */
using System;

namespace GARMEVIO.Catalog.Contracts.UsageTracking
{
    public interface ICatalogUsageTrackingService
    {
        void InsertModelCreatedEvent(string orgId, Guid masterId, Guid catalogModelId, Guid createdById);
        /// <summary>
        /// inStock is optional and defaults to null.
        /// </summary>
        void InsertItemCreatedEvent(string orgId, Guid itemId, Guid createdById, bool? inStock = null);
        void InsertManufacturerCreatedEvent(string orgId, Guid catalogManufacturerId, Guid manufacturerId, Guid createdById);
    }
}
