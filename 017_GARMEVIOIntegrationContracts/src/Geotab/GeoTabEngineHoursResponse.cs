/*
 * Shapes an engine-hours reply whose result is directly a list of readings; each reading has a
 * nullable value and time and names its device and diagnostic through the shared id types.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Integration.Contracts.Geotab
{
    public class GeoTabEngineHoursResponse
    {
        public List<GeoTabEngineHoursData> result { get; set; }
        public string jsonrpc { get; set; }

        public class GeoTabEngineHoursData
        {
            public double? data { get; set; }
            public DateTime? dateTime { get; set; }
            public GeotabDevice device { get; set; }
            public GeotabDiagnosticSearch diagnostic { get; set; }
        }



    }
}
