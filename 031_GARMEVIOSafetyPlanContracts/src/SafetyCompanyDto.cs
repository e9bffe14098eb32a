/*
 * Pairs a numeric company id with the company's name.
 */
namespace GARMEVIO.SafetyPlan.Contracts
{
    public class SafetyCompanyDto
    {
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
    }
}
