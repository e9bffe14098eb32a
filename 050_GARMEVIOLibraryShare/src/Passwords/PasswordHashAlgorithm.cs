/*
 * Identifies each password hash scheme by a byte value that PasswordHashAlgorithmFactory switches
 * on.
 */
namespace GARMEVIO.Library.Share.Passwords
{
  public enum PasswordHashAlgorithm : byte
  {
    SHA1 = 1,
    PBKDF2_HMAC_SHA1_16384Iter = 2,
    SHA512 = 3
  }
}
