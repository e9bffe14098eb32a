/*
 * Holds a user's integer id with first and last name. Other user types here use Guid ids.
 */
namespace GARMEVIO.SafetyPlan.Contracts
{
    public class SafetyInspectionSubUserDto
    {       
        public int  UserId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
    }
}
