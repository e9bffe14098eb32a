/*
 * Describes one training in a safety plan: plan and training ids and names, course type, author,
 * optional dates, location, toolbox talk and confirmation ids, reporting instructions, account,
 * trainer ids and assigned employee ids.
 */
namespace GARMEVIO.SafetyPlan.Contracts
{
    using System;
    using System.Collections.Generic;
    using GARMEVIO.Library.Export;

    public class TrainingDto
    {
        [TwItemInfo]
        public Guid SafetyPlanHeaderId { get; set; }

        [TwItemInfo]
        public string SafetyPlanName { get; set; }

        [TwItemInfo]
        public Guid SafetyPlanTrainingId { get; set; }

        [TwItemInfo]
        public string TrainingName { get; set; }

        [TwItemInfo]
        public int CourseTypeId { get; set; }

        [TwItemInfo]
        public string Author { get; set; }

        [TwItemInfo]
        public DateTime? StartDate { get; set; }

        [TwItemInfo]
        public DateTime? EndDate { get; set; }

        [TwItemInfo]
        public string AssignedJobLocation { get; set; }

        /// <summary>
        /// ToolBoxTalkId and TrainingConfirmationId are nullable ints, so a training may carry
        /// neither.
        /// </summary>
        [TwItemInfo]
        public int? ToolBoxTalkId { get; set; }

        [TwItemInfo]
        public string ReportingInstructions { get; set; }
        [TwItemInfo]
        public int? TrainingConfirmationId { get; set; }

        [TwItemInfo]
        public int AccountId { get; set; }

        [TwItemInfo]
        public List<int> TrainerUserIds { get; set; }

        /// <summary>
        /// Nullable ints, unlike TrainerUserIds, so the list can hold null entries that readers
        /// must skip or handle.
        /// </summary>
        [TwItemInfo]
        public List<int?> EmployeeAssignedUserId { get; set; }
        [TwItemInfo]
        public Guid? SafetyPlanTrainingReferenceId { get; set; }
    }
}
