/*
 * Extends PickedDto with display text for the item, its source, status, cost codes and transfer
 * number, as returned by the GetPicked overloads and GetPickedLine.
 */
namespace GARMEVIO.Pick.Contracts
{
    public class PickedViewDto : PickedDto
    {
        public string ItemNumber { get; set; }
        public string Description { get; set; }
        public string PickedFrom { get; set; }
        public string ItemType { get; set; }
        public string TransferNumber { get; set; }
        public string ItemStatus { get; set; }
        public string FromCostCode { get; set; }
        public string ToCostCode { get; set; }
    }
}
