/*
 * Holds the members returned by user creation as an array.
 */
namespace GARMEVIO.Workforce.Contracts
{
    public class CreateWorkforceUserResponse
    {
        public WorkforceMember[] Data { get; set; }
    }
}
