using System;

namespace GARMEVIO.Lists.Contracts
{
    /// <summary>
    /// One numbering sequence setting as UpdateNumbers saves it. NumberType holds the numeric
    /// value of a NumberType member.
    /// </summary>
    public class NumberDto
    {
        public Guid RecordId { get; set; }
        public int NumberType { get; set; }
        public int Number { get; set; }
        public int Range { get; set; }
    }
}
