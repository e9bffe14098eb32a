/*
 * Shapes a user lookup reply cut down to name, employee number and id per user, a small subset of
 * the fields GeotabDriverDto binds.
 */
using System.Collections.Generic;
namespace GARMEVIO.Integration.Contracts.Geotab
{
    public class GeotabUserDataResponse
    {
        public List<GeotabUserDataResults> result { get; set; }

    }

    public class GeotabUserDataResults
    {
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string employeeNo { get; set; }
        public string id { get; set; }
    }
}
