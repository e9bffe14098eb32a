/*
 * Shapes a status-data reply: an array of readings, each a string value with a timestamp.
 */
using System;

namespace GARMEVIO.Integration.Contracts.Geotab
{
    public class GeotabStatusDataResponse
    {
        public GeotabStatusDataResult[] result { get; set; }
    }


    public class GeotabStatusDataResult
    {
        public string data { get; set; }
        public DateTime dateTime { get; set; }
    }
}
