/*
 * Pairs a byte PriorityLevelId with its Name string.
 */
namespace GARMEVIO.Service.Contracts
{
    public class PriorityLevelDto
    {
        public byte PriorityLevelId { get; set; }
        public string Name { get; set; }
    }
}
