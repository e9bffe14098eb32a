/*
 * Carries edits to a gateway as passed to SaveBleGateway; Id and MinRssi arrive as strings here,
 * unlike the Guid BleGatewayId and int? MinRssi on BleGatewayDto.
 */
using System;

namespace GARMEVIO.Tracking.Contracts
{
    public class BleGatewayUpdateDto
    {
        public string Id { get; set; }
        public string LocationDescription { get; set; }
        public System.Guid? LocationId { get; set; }
        public string Area { get; set; }
        public string ApiKey { get; set; }
        public string MinRssi { get; set; }
        public string GatewayType { get; set; }
        public string Manufacturer { get; set; }
        public string Model { get; set; }
        public string MacAddress { get; set; }
        public Guid? GatewayModelId { get; set; }
    }
}
