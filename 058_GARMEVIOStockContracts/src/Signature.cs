/*
 * Signature image bytes linked to one entity by id.
 */
using System;

namespace GARMEVIO.Stock.Contracts {
    public class Signature {
        public byte[] Image { get; set; }
        public Guid EntityId { get; set; }
    }
}
