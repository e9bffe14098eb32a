/*
 * Request and result in one shape: meter settings for a model plus Success and Msg fields.
 */
using System;

namespace GARMEVIO.Stock.Contracts
{
    public class MeterSettingRequestDto
    {
        public Guid ModelId { get; set; }
        public int? MeterInterval { get; set; }
        public bool MeterRequiredOnTransfer { get; set; }
        public bool Success { get; set; }
        public string Msg { get; set; }
    }
}
