/*
 * Simple lookup row: an integer id with a code and a description.
 */
namespace GARMEVIO.Stock.Contracts
{
    public class LicenseState
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
    }
}
