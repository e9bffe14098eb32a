/*
 * Pairs an integer toolbox talk id with its title, both TwItemInfo-marked.
 */
namespace GARMEVIO.SafetyPlan.Contracts
{
    using GARMEVIO.Library.Export;

    public class TrainingToolBoxTalkDto
    {
        [TwItemInfo]
        public int ToolBoxTalkId { get; set; }

        [TwItemInfo]
        public string Title { get; set; }
    }
}
