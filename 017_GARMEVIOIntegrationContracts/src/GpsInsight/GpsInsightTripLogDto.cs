using System;

namespace GARMEVIO.Integration.Contracts.GpsInsight
{
    /// <summary>
    /// A stored trip turned into usage for one item.
    /// </summary>
    public class GpsInsightTripLogDto
    {
        public Guid GpsInsightTripLogId { get; set; }
        public string OrgId { get; set; }
        /// <summary>
        /// The trip ID at the telematics service.
        /// </summary>
        public string ExternalId { get; set; }
        public Guid ItemId { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// will be converted from utc to local date for moment of trip start
        /// </summary>
        public DateTime StartDate { get; set; }
        /// <summary>
        /// will be converted from utc to local date for moment of trip end
        /// </summary>
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// in hours
        /// </summary>
        public decimal IdleTime { get; set; }
        /// <summary>
        /// in hours
        /// </summary>
        public decimal RunTime { get; set; }
        // no distance in usage....
        public Guid? CostcenterId { get; set; }
        public Guid? CostcodeId { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime ModifiedOn { get; set; }
        /// <summary>
        /// Set once the trip has been billed as hourly usage.
        /// </summary>
        public Guid? BillingHourlyUsageId { get; set; }


    }
}
