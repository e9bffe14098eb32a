/*
 * Holds a trainer's integer user id, full name and email, each TwItemInfo-marked.
 */
namespace GARMEVIO.SafetyPlan.Contracts
{
    using GARMEVIO.Library.Export;

    public class TrainingTrainerUserDto
    {
        [TwItemInfo]
        public int TrainerUserId { get; set; }

        [TwItemInfo]
        public string FullName { get; set; }

        [TwItemInfo]
        public string Email { get; set; }
    }
}
