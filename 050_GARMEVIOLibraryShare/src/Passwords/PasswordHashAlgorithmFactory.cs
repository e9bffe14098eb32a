/*
 * Maps a PasswordHashAlgorithm value to a new instance of its implementing class; any value
 * outside the three defined members, such as a cast byte 0, throws ArgumentOutOfRangeException.
 */
using System;

namespace GARMEVIO.Library.Share.Passwords
{
  public static class PasswordHashAlgorithmFactory
  {
    public static IPasswordHashAlgorithm Create(PasswordHashAlgorithm passwordHashAlgorithm)
    {
      switch (passwordHashAlgorithm)
      {
        case PasswordHashAlgorithm.SHA1:
          return new SHA1();

        case PasswordHashAlgorithm.PBKDF2_HMAC_SHA1_16384Iter:
          return new PBKDF2_HMAC_SHA1_16384Iter();

        case PasswordHashAlgorithm.SHA512:
          return new SHA512();

        default:
          throw new ArgumentOutOfRangeException(nameof(passwordHashAlgorithm));
      }
    }
  }
}
