/*
 * A settable copy of a rate sheet's settings taken at CopiedOn. It is keyed by its own history id
 * and points back to the rate sheet through RateSheetId.
 */
namespace GARMEVIO.Billing.Contracts.Dtos
{
    using Enums;
    using System;

    public class RateSheetHistoryDto
    {
        public Guid RateSheetHistoryId { get; set; }
        public DateTime CopiedOn { get; set; }
        public Guid RateSheetId { get; set; }
        public string OrgId { get; set; }
        public string RateSheetNumber { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// The hours-per-period and migrate-at values are plain ints, so nothing here checks their
        /// ranges or how they relate to each other.
        /// </summary>
        public int HoursInDay { get; set; }
        public int HoursInWeek { get; set; }
        public int HoursInMonth { get; set; }
        public int MigrateToDailyAt { get; set; }
        public int MigrateToWeeklyAt { get; set; }
        public int MigrateToMonthlyAt { get; set; }
        public int RateSheetTypeId { get; set; }
        public Guid CreatedById { get; set; }
        public DateTime CreatedOn { get; set; }
        public Guid ModifiedById { get; set; }
        public DateTime ModifiedOn { get; set; }
        public bool Deleted { get; set; }
    }
}
