using System;

namespace GARMEVIO.Library.Data.Model {
    /// <summary>
    /// A row of the Calendar table; calendarInfo holds the saved calendar.
    /// </summary>
    public class Calendar {
        public Guid recordId { get; set; }
        public string orgId { get; set; }
        public Guid? costCenterId { get; set; }
        public byte[] calendarInfo { get; set; }
        public Guid createdById { get; set; }
        public DateTime createdOn { get; set; }
        public Guid modifiedById { get; set; }
        public DateTime modifiedOn { get; set; }
    }
}
