/*
 * Error entry naming the Field it concerns and a Code string.
 */
namespace GARMEVIO.Users.Contracts
{
    public class SessionErrorDto
    {
        public string Field { get; set; }
        public string Code { get; set; }
    }
}
