/*
 * Pairs an integer training category id with its name, both TwItemInfo-marked.
 */
namespace GARMEVIO.SafetyPlan.Contracts
{
    using GARMEVIO.Library.Export;

    public class TrainingCategoryDto
    {
        [TwItemInfo]
        public int CategoryId { get; set; }

        [TwItemInfo]
        public string CategoryName { get; set; }
    }
}
