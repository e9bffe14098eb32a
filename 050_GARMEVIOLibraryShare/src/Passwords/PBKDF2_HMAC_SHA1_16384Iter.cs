/*
 * Password hashing with PBKDF2 through Rfc2898DeriveBytes, using a random 32-byte salt and a
 * 20-byte derived key, both carried as Base64 text.
 */
using System;
using System.Security.Cryptography;

namespace GARMEVIO.Library.Share.Passwords
{
  class PBKDF2_HMAC_SHA1_16384Iter : IPasswordHashAlgorithm
  {
    private const int SALT_SIZE_BYTES = 32;
    private const int HASH_SIZE_BYTES = 20;
    private const int ITERATIONS = 16384;

    public PasswordHashAlgorithm PasswordHashAlgorithm
    { 
      get { return PasswordHashAlgorithm.PBKDF2_HMAC_SHA1_16384Iter; }
    }

    public string GenerateSalt()
    {
      // Fills 32 bytes from the cryptographic random generator; as Base64 they become a
      // 44-character string.
      var salt = new Byte[SALT_SIZE_BYTES];

      using (var csp = new RNGCryptoServiceProvider())
      {
        csp.GetBytes(salt);
      }

      var printableSalt = Convert.ToBase64String(salt);
      return printableSalt;
    }

    public string GeneratePasswordHash(string password, string salt)
    {
      var saltBytes = Convert.FromBase64String(salt);

      // Only salts that decode to exactly 32 bytes are accepted; text that is not valid Base64
      // already fails in FromBase64String.
      if (saltBytes.Length != SALT_SIZE_BYTES)
      {
        throw new ArgumentOutOfRangeException(nameof(salt));
      }

      Byte[] hash;

      using (var rfc2898DeriveBytes = new Rfc2898DeriveBytes(password, saltBytes, ITERATIONS))
      {
        // Takes 20 bytes after 16384 iterations; as Base64 that is a 28-character string.
        hash = rfc2898DeriveBytes.GetBytes(HASH_SIZE_BYTES);
      }

      var printableHash = Convert.ToBase64String(hash);
      return printableHash;
    }

    public bool IsValid(
      string password,
      string passwordHash,
      string salt
    )
    {
      // Validation recomputes the hash with the stored salt and compares the Base64 strings
      // exactly.
      var testPasswordHash = GeneratePasswordHash(password, salt);

      var isValid = passwordHash == testPasswordHash;
      return isValid;
    }
  }
}
