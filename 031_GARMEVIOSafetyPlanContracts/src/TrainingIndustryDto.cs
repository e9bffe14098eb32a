/*
 * Pairs an integer industry id with its name, both TwItemInfo-marked.
 */
namespace GARMEVIO.SafetyPlan.Contracts
{
    using GARMEVIO.Library.Export;

    public class TrainingIndustryDto
    {
        [TwItemInfo]
        public int IndustryId { get; set; }

        [TwItemInfo]
        public string IndustryName { get; set; }
    }
}
