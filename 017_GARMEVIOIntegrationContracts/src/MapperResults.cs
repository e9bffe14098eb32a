/*
 * Carries the outcome of mapping one external row: the row text, its id, the field compared on
 * each side, the matched Guid and a message.
 */
using System;

namespace GARMEVIO.Integration.Contracts
{
    public class MapperResults
    {
        public string Type { get; set; }

        public string ExternalRow { get; set; }

        public string ExternalId { get; set; }

        public string ExternalMapField { get; set; }

        public string twMapField { get; set; }

        public Guid twId { get; set; }

        public string Message { get; set; }
    }
}
