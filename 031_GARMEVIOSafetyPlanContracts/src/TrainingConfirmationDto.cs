/*
 * Pairs an integer training review id with its review name, both TwItemInfo-marked.
 */
namespace GARMEVIO.SafetyPlan.Contracts
{
    using GARMEVIO.Library.Export;

    public class TrainingConfirmationDto
    {
        [TwItemInfo]
        public int TrainingReviewId { get; set; }
        [TwItemInfo]
        public string ReviewName { get; set; }
    }
}
