/*
 * Groups a training's schedule: its id, plan and training names, course type, an optional event
 * date, assigned users, trainers and the individual events.
 */
namespace GARMEVIO.SafetyPlan.Contracts
{
    using System;
    using System.Collections.Generic;

    using GARMEVIO.Library.Export;

    public class TrainingEventScheduleDto
    {
        public Guid TrainingId { get; set; }
        public string PlanName { get; set; }
        public string TrainingName { get; set; }
        public int CourseTypeId { get; set; }
        public string CourseTypeDesc { get; set; }
        public DateTime? TrainingEventDate { get; set; }

        /// <summary>
        /// Only the three lists carry TwItemInfo, and none is initialized, so each is null until
        /// set.
        /// </summary>
        [TwItemInfo]
        public List<UserAssigned> UsersAssigned { get; set; }

        [TwItemInfo]
        public List<TrainingTrainerUserDto> TrainerUsers { get; set; }

        [TwItemInfo]
        public List<TrainingEventDto> TrainingEvents { get; set; }
    }
}
