/*
 * Pairs a numeric training course type id with its description.
 */
namespace GARMEVIO.SafetyPlan.Contracts
{
    public class TrainingCourseTypeDto
    {
        public int TrainingCourseTypeId { get; set; }
        public string Description { get; set; }
    }
}
