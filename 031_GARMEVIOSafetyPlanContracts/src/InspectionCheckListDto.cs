/*
 * Pairs a numeric inspection checklist id with its display name.
 */
namespace GARMEVIO.SafetyPlan.Contracts
{
    public class InspectionCheckListDto
    {
        public int InspectionCheckListId { get; set; }
        public string ChecklistName { get; set; }
    }
}
