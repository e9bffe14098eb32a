/*
 * Pairs a numeric scan checklist id with its name.
 */
namespace GARMEVIO.SafetyPlan.Contracts
{
    public class SafetyScanChecklistDto
    {
        public int ScanChecklistId { get; set; }
        public string ScanChecklistName { get; set; }
    }
}
