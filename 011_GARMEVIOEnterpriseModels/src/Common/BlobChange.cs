/*
 * Records a change to an item by id, whether it was a deletion, and when it happened. ToString
 * prints all three as key=value pairs.
 */
using System;

namespace GARMEVIO.Enterprise.Models.Common
{
    public class BlobChange
    {
        public Guid Id { get; set; }
        public bool Deleted { get; set; }
        public DateTime Timestamp { get; set; }

        public override string ToString()
        {
            return $"Id={Id}, Deleted={Deleted}, Timestamp={Timestamp}";
        }
    }
}
