/*
 * Describes a member's time entry: how it was recorded, optional links to a project, locations, a
 * cost code and equipment, and times stored as integers with offsets and daylight-saving flags.
 */
using System;

namespace GARMEVIO.Workforce.Contracts
{
    /// <summary>
    /// Explicit values fix the number of each action, so reordering the members leaves their values
    /// unchanged.
    /// </summary>
    public enum TimeEntryActionType
    {
        ClockIn = 10,
        ClockOut = 20,
        SystemClockOut = 25,
        ClockInAt = 30,
        ClockOutAt = 40,
        Manual = 50,
        Edit = 60
    }

    public class WorkforceTimeEntry
    {
        public Guid Id { get; set; }
        public string Description { get; set; }
        public Guid MemberId { get; set; }
        public Guid? ProjectId { get; set; }
        public Guid? StartLocationId { get; set; }
        public int StartDeviceTime { get; set; }
        public Guid? EndLocationId { get; set; }
        public Guid? CostCodeId { get; set; }
        public Guid? EquipmentId { get; set; }
        public TimeEntryActionType ActionType { get; set; }
        public int StartTime { get; set; }
        public int StartTimeTrusted { get; set; }
        public int EndTime { get; set; }
        public int EndDeviceTime { get; set; }
        public int Offset { get; set; }
        public int MetaOffset { get; set; }
        public bool DaylightSavingsTime { get; set; }
        public bool MetaDaylightSavingsTime { get; set; }
        public int UpdatedOn { get; set; }
        public int CreatedOn { get; set; }
        public int SubmittedOn { get; set; }
        /// <summary>
        /// Among the time fields only DeletedOn is nullable, so an entry with no deletion time can
        /// be told apart from one whose value is zero.
        /// </summary>
        public int? DeletedOn { get; set; }
    }
}
