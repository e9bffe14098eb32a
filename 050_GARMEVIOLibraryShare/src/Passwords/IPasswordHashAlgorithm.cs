/*
 * Contract for a password hash scheme: create a salt, hash with it, and check a password against a
 * stored hash.
 */
namespace GARMEVIO.Library.Share.Passwords
{
  public interface IPasswordHashAlgorithm
  {
    PasswordHashAlgorithm PasswordHashAlgorithm { get; }

    string GenerateSalt();

    string GeneratePasswordHash(string password, string salt);

    bool IsValid(string password, string passwordHash, string salt);
  }
}
