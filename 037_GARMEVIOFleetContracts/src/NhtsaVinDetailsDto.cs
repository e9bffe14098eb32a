/*
 * Models a VIN lookup response: NhtsaVehicleInfo holds a count, a message, the search criteria and
 * a list of results. Each VehicleMetaData result is a variable and value pair, each with its own
 * id.
 */
using System.Collections.Generic;

namespace GARMEVIO.Fleet.Contracts
{
    public class NhtsaVehicleInfo
    {
        public int? Count { get; set; }
        public string Message { get; set; }
        public string SearchCriteria { get; set; }
        public List<VehicleMetaData> Results { get; set; }
    }

    public class VehicleMetaData
    {
        public string Value { get; set; }
        public string ValueId { get; set; }
        public string Variable { get; set; }
        public string VariableId { get; set; }
    }
}
