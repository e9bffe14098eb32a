/*
 * Carries the header fields of a rate sheet as a plain data object: identity, description, hour
 * counts, migration thresholds, type and audit fields, with no behaviour beyond OrgId's length
 * cap.
 */
using System;
using GARMEVIO.Billing.Contracts.Enums;

namespace GARMEVIO.Billing.Contracts.Dtos
{
    public class RateSheetHeaderDto
    {
        private string _orgId;
        public string OrgId
        {
            get { return _orgId; }
            // Keeps at most the first five characters, so "ABCDEFG" is stored as "ABCDE". Null and
            // values of five or fewer characters are stored unchanged, so reading OrgId back may
            // not equal what was assigned.
            set
            {
                if (value != null && value.Length > 5)
                {
                    _orgId = value.Substring(0, 5);
                }
                else
                {
                    _orgId = value;
                }
            }
        }

        public System.Guid RateSheetId { get; set; }
        public string RateSheetNumber { get; set; }
        public string Description { get; set; }
        public int HoursInDay { get; set; }
        public int HoursInWeek { get; set; }
        public int HoursInMonth { get; set; }
        public int MigrateToDailyAt { get; set; }
        public int MigrateToWeeklyAt { get; set; }
        public int MigrateToMonthlyAt { get; set; }
        public int RateSheetTypeId { get; set; }
        public System.Guid CreatedById { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public System.Guid ModifiedById { get; set; }
        public System.DateTime ModifiedOn { get; set; }
        public bool Deleted { get; set; }

    }
}
