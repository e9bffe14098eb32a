/*
 * Pairs an integer checklist id with its checklist name, both TwItemInfo-marked.
 */
namespace GARMEVIO.SafetyPlan.Contracts
{
    using GARMEVIO.Library.Export;

    public class FormCheckListDto
    {
        [TwItemInfo]
        public int FormCheckListId { get; set; }

        [TwItemInfo]
        public string ChecklistName { get; set; }
    }
}
