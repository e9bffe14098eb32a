/*
 * Links a client Guid to an object id and an int offset.
 */
using System;
namespace GARMEVIO.DataEvents.Contracts
{
    public class CdcTopicClient
    {
        public Guid ClientId { get; set; }
        public int ObjectId { get; set; }
        public int CurrentOffset { get; set; }
    }
}
