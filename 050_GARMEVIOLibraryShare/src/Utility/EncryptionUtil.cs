/*
 * Encrypts and decrypts strings and byte arrays with AES, using a key and IV derived from a
 * password and a salt by Rfc2898DeriveBytes. The string overloads without a salt make a random
 * 16-byte salt, put it in front of the ciphertext and return Base64; the matching Decrypt splits
 * it off again. The overloads that take a salt leave storing it to the caller. Text defaults to
 * Encoding.Unicode (UTF-16), so both sides must use the same encoding.
 */
namespace GARMEVIO.Library.Share.Utility;
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;

public class EncryptionUtil
{
  private const int Rfc2898KeygenIterations = 100;
  private const int AesKeySizeInBits = 128;
  private const int SALT_LENGTH = 16;

  /// <summary>
  /// Each value is encrypted on its own and gets its own random salt; keys are copied unchanged.
  /// </summary>
  public Dictionary<string, string> EncryptValues(Dictionary<string, string> plaintext, string password)
  {
    var res = new Dictionary<string, string>();

    foreach (var kv in plaintext)
    {
      res.Add(kv.Key, Encrypt(kv.Value, password));
    }

    return res;
  }

  public Dictionary<string, string> DecryptValues(Dictionary<string, string> ciphertext, string password)
  {
    var res = new Dictionary<string, string>();
    foreach (var kv in ciphertext)
    {
      res.Add(kv.Key, Decrypt(kv.Value, password));
    }

    return res;
  }

  public string Encrypt(string plaintext, string password, Encoding encoding = null)
  {
    byte[] saltStringBytes;
    // A new salt for every call means two encryptions of the same text give different output.
    using (var r = new RNGCryptoServiceProvider())
    {
      saltStringBytes = new byte[SALT_LENGTH];
      r.GetBytes(saltStringBytes);
    }

    encoding = encoding ?? Encoding.Unicode;
    var bytes = encoding.GetBytes(plaintext);

    var encryptedBytes = Encrypt(bytes, password, saltStringBytes);

    // The layout is 16 salt bytes, then the AES output. With Encoding.Unicode a 5-character text
    // is 10 bytes, which PKCS7 pads to 16, so the 32 bytes in all become 44 Base64 characters.
    var totalBytes = new byte[saltStringBytes.Length + encryptedBytes.Length];
    Array.Copy(saltStringBytes, 0, totalBytes, 0, saltStringBytes.Length);
    Array.Copy(encryptedBytes, 0, totalBytes, saltStringBytes.Length, encryptedBytes.Length);

    return Convert.ToBase64String(totalBytes);
  }

  public string Decrypt(string ciphertext, string password, Encoding encoding = null)
  {
    encoding = encoding ?? Encoding.Unicode;
    var encryptedBytesWithSaltAndIv = Convert.FromBase64String(ciphertext);

    var salt = new byte[SALT_LENGTH];
    Array.Copy(encryptedBytesWithSaltAndIv, 0, salt, 0, salt.Length);

    // Everything after the first 16 bytes is ciphertext; input shorter than 16 bytes makes this
    // length negative, and the allocation throws.
    var encryptedBytes = new byte[encryptedBytesWithSaltAndIv.Length - SALT_LENGTH];
    Array.Copy(encryptedBytesWithSaltAndIv, SALT_LENGTH, encryptedBytes, 0, encryptedBytes.Length);

    var decryptedBytes = Decrypt(encryptedBytes, password, salt);
    return encoding.GetString(decryptedBytes);
  }

  public string Encrypt(string plaintext, string password, byte[] salt, Encoding encoding = null)
  {
    encoding = encoding ?? Encoding.Unicode;
    var data = Encrypt(encoding.GetBytes(plaintext), password, salt);
    return Convert.ToBase64String(data);
  }

  public string Decrypt(string ciphertext, string password, byte[] salt, Encoding encoding = null)
  {
    encoding = encoding ?? Encoding.Unicode;
    var data = Decrypt(Convert.FromBase64String(ciphertext), password, salt);
    return encoding.GetString(data);
  }


  public byte[] Decrypt(byte[] ciphertext, string password, byte[] salt)
  {
    using (Aes encryptor = CreateAes())
    {
      encryptor.Padding = PaddingMode.PKCS7;
      encryptor.KeySize = AesKeySizeInBits;
      // A KeySize of 128 bits gives 16 bytes.
      var keySizeInBytes = encryptor.KeySize / 8;

      var rfc = new Rfc2898DeriveBytes(password, salt, Rfc2898KeygenIterations);
      encryptor.Key = rfc.GetBytes(keySizeInBytes);
      // The IV is drawn from the same derivation stream right after the key, so Encrypt and
      // Decrypt must draw the key and then the IV, in this order, to agree.
      encryptor.IV = rfc.GetBytes(keySizeInBytes);

      using (var ms = new MemoryStream())
      {
        // Disposing the CryptoStream writes the final block into ms, so ToArray is called only
        // after it closes; a wrong password or salt can surface here as a CryptographicException
        // from the padding check.
        using (var cs = new CryptoStream(ms, encryptor.CreateDecryptor(), CryptoStreamMode.Write))
        {
          cs.Write(ciphertext, 0, ciphertext.Length);
        }

        return ms.ToArray();
      }
    }
  }

  public byte[] Encrypt(byte[] plaintext, string password, byte[] salt)
  {
    Aes encryptor;

    using (encryptor = CreateAes())
    {
      encryptor.Padding = PaddingMode.PKCS7;
      encryptor.KeySize = AesKeySizeInBits;
      int keySizeInBytes = encryptor.KeySize / 8;
      var rfc = new Rfc2898DeriveBytes(password, salt, Rfc2898KeygenIterations);
      encryptor.Key = rfc.GetBytes(keySizeInBytes);
      encryptor.IV = rfc.GetBytes(keySizeInBytes);

      using (var ms = new MemoryStream())
      {
        using (var cs = new CryptoStream(ms, encryptor.CreateEncryptor(), CryptoStreamMode.Write))
        {
          cs.Write(plaintext, 0, plaintext.Length);
        }

        return ms.ToArray();
      }
    }
  }

  private Aes CreateAes()
  {
    return new AesCryptoServiceProvider();
  }
}
