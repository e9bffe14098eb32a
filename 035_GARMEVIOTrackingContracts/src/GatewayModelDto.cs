/*
 * Names one gateway model by manufacturer and model, as returned by GetKnownGateways.
 */
using System;

namespace GARMEVIO.Tracking.Contracts
{
    public class GatewayModelDto
    {
        public Guid GatewayModelId { get; set; }
        public string Manufacturer { get; set; }
        public string Model { get; set; }
    }
}
