namespace GARMEVIO.SafetyPlan.Contracts
{
    using GARMEVIO.Libray.Export;

    public class TrainingCategoryDto
    {
        [TwItemInfo]
        public int CategoryId { get; set; }

        [TwItemInfo]
        public string CategoryName { get; set; }
    }
}
