/*
 * Salted single-pass SHA512 password hashing: the decoded Base64 salt is combined with the UTF-16
 * password bytes, hashed once, and the 64-byte digest is returned as Base64.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using GARMEVIO.Library.Share.Utility;

namespace GARMEVIO.Library.Share.Passwords
{
  class SHA512 : IPasswordHashAlgorithm
  {
    public PasswordHashAlgorithm PasswordHashAlgorithm
    {
      get { return PasswordHashAlgorithm.SHA512; }
    }

    public string GenerateSalt()
    {
      // The salt has to be valid Base64, because GeneratePasswordHash decodes it before hashing.
      var salt = RandomUtil.RandomBase64String(128);
      return salt;
    }

    public string GeneratePasswordHash(string password, string salt)
    {
      var passwordBytes = Encoding.Unicode.GetBytes(password);

      var saltBytes = Convert.FromBase64String(salt);
      var hashBytes = BufferUtil.Combine(saltBytes, passwordBytes);

      byte[] hashOutputBytes;
      using (var hashAlgorithm = HashAlgorithm.Create("SHA512"))
      {
        hashOutputBytes = hashAlgorithm.ComputeHash(hashBytes);
      }

      var hash = Convert.ToBase64String(hashOutputBytes);
      return hash;
    }

    public bool IsValid(
      string password,
      string passwordHash,
      string salt
    )
    {
      // A password is valid only when its recomputed Base64 hash matches the stored one character
      // for character.
      var testPasswordHash = GeneratePasswordHash(password, salt);

      var isValid = passwordHash == testPasswordHash;
      return isValid;
    }
  }
}
