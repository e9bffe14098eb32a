namespace GARMEVIO.Library.Share.Utility;
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

/// <summary>
/// A config file: one JSON object of names and string values. With a password the values are encrypted
/// (EncryptionUtil) and are decrypted on load. A file that does not exist holds nothing.
/// </summary>
public class FileConfig
{
  private readonly string _path;
  private readonly string _password;

  public FileConfig(string path, string password = null)
  {
    _path = path;
    _password = password;
  }

  public void LoadIntoEnvironment()
  {
    if (!File.Exists(_path))
    {
      return;
    }
    var values = JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(_path)) ?? new Dictionary<string, string>();
    if (_password != null)
    {
      values = new EncryptionUtil().DecryptValues(values, _password);
    }
    foreach (var kv in values)
    {
      Environment.SetEnvironmentVariable(kv.Key, kv.Value);
    }
  }
}
