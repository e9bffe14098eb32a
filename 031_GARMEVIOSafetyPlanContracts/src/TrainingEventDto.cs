/*
 * Holds one training event with its date stored as ticks.
 */
namespace GARMEVIO.SafetyPlan.Contracts
{
    using System;

    using GARMEVIO.Library.Export;

    public class TrainingEventDto
    {
        public Guid SafetyPlanTrainingId { get; set; }
        public DateTime? MeetingDate { get; set; }
        public Guid? SspTrainingReferenceId { get; set; }
        [TwItemInfo]
        public long EventDateTicks { get; set; }
        /// <summary>
        /// Rebuilt on every read as new DateTime(EventDateTicks) with unspecified kind; 0 ticks
        /// gives DateTime.MinValue, and ticks outside the DateTime range throw.
        /// </summary>
        public DateTime TrainingEventDate
        {
            get { return new DateTime(this.EventDateTicks); }
        }
    }
}
