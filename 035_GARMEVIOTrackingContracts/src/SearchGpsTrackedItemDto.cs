/*
 * Defines the input and output of the GPS tracked-item search. The request carries a text query
 * and optional category and model id filters. The result holds stockpoint and non-stockpoint
 * locations plus a tree of categories, each with models, each with items. Every list member is a
 * reference that can be left null, so code walking the tree has to allow for that.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Tracking.Contracts
{
    public class SearchGpsTrackedItemDto
    {
        public string Query { get; set; }
        public List<Guid> Categories { get; set; }
        public List<Guid> ModelIds { get; set; }
    }

    public class SearchGpsTrackedItemResult
    {
        public List<TrackedLocation> Stockpoints { get; set; }
        public List<TrackedLocation> NonStockpoints { get; set; }
        public List<CategoryForGpsTrackedItem> Categories { get; set; }
    }

    public class CategoryForGpsTrackedItem
    {
        public Guid CategoryId { get; set; }
        public string CategoryDescription { get; set; }
        public List<ModelForGpsTrackedItem> Models { get; set; }
    }

    public class ModelForGpsTrackedItem
    {
        public Guid MasterId { get; set; }
        public string MasterDescription { get; set; }
        public List<GpsTrackedItem> Items { get; set; }
    }

    /// <summary>
    /// Coordinates here are nullable, while TrackedLocation's are plain doubles that read 0 when
    /// unset.
    /// </summary>
    public class GpsTrackedItem
    {
        public Guid ItemId { get; set; }
        public string ItemNumber { get; set; }
        public string AssignedTo { get; set; }
        public Guid AssignedToId { get; set; }
        public DateTimeOffset ScannedOn { get; set; }
        public double? ScannedAtLatitude { get; set; }
        public double? ScannedAtLongitude { get; set; }
        public TrackingSourceType SourceType { get; set; }
    }

    public class TrackedLocation
    {
        public Guid LocationId { get; set; }
        public string LocationDescription { get; set; }
        public string LocationNumber { get; set; }
        public double LocationLatitude { get; set; }
        public double LocationLongitude { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
        public string Phone { get; set; }
        public string Zip { get; set; }
        public Guid? SupervisorId { get; set; }
        public string SupervisorFirstName { get; set; }
        public string SupervisorLastName { get; set; }
    }
}
