/*
 * Plain data for a Procore company: numeric id, name, active flag and region id.
 */
namespace GARMEVIO.Integration.Contracts.Procore
{
    public class ProcoreCompany
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public bool IsActive { get; set; }
        public string RegionId { get; set; }
    }
}
