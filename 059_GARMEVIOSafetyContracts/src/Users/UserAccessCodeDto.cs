/*
 * Pairs a person's name and email with an access code and an account name.
 */
namespace GARMEVIO.Safety.Contracts.Users;

public class UserAccessCodeDto
{
    public string Name { get; set; }
    public string AccessCode { get; set; }
    public string Email { get; set; }
    public string AccountName { get; set; }
}
