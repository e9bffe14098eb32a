/*
 * Carries one training requirement of a safety plan, with its course type, schedule, instructions,
 * audit fields, assigned users and trainers. It also holds the small UserAssigned type used for
 * its assigned-user list.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.SafetyPlan.Contracts
{
    public class SafetyPlanTrainingDto
    {
        public Guid SafetyPlanTrainingId { get; set; }
        public Guid SafetyPlanHeaderId { get; set; }
        public string OrgId { get; set; }
        public string TrainingName { get; set; }
        public int CourseTypeId { get; set; }
        public Guid? FrequencyScheduleId { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string ReportingInstructions { get; set; }
        public bool Deleted { get; set; }
        public string CreatedBy { get; set; }
        public Guid CreatedById { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        public string ModifiedBy { get; set; }
        public Guid? ModifiedById { get; set; }
        public DateTimeOffset? ModifiedOn { get; set; }
        /// <summary>
        /// Assigned users come both as UserAssigned objects and as one UserAssignedNames string,
        /// unlike the list of names in the scan and inspection types.
        /// </summary>
        public List<UserAssigned> UsersAssigned { get; set; }
        public string UserAssignedNames { get; set; }
        public string FrequencyName { get; set; }
        public int SourceId { get; set; }
        public int CategoryId { get; set; }
        public int ToolBoxTalkId { get; set; }
        /// <summary>
        /// Trainers appear three ways: integer user ids, full names and TrainingTrainerUserDto
        /// objects.
        /// </summary>
        public List<int> TrainerUserIds { get; set; }
        public List<string> TrainerFullName { get; set; }
        public List<TrainingTrainerUserDto> TrainerUsers { get; set; }
        public string FrequencyData { get; set; }
        public int TrainingConfirmationId { get; set; }
        /// <summary>
        /// Nullable, and null when no reference id is set.
        /// </summary>
        public Guid? SafetyPlanTrainingReferenceId { get; set; }
        public bool IsNextTrainingEvent { get; set; }
    }
    public class UserAssigned
    {
        public string UserName { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// Nullable, so an entry can carry a name and email without a user id.
        /// </summary>
        public Guid? UserAssignedId { get; set; }
        public bool Deleted { get; set; }
    }
}
