/*
 * Loads JSON config files through FileConfig into environment variables and reads required
 * variables back. Plain configs load the global file first and the application's own file second,
 * so the application's values can override the global ones. Encrypted configs come from a
 * comma-separated list of file names and all use one password.
 */
namespace GARMEVIO.Library.Share.Utility;
using System;
using System.IO;

public static class ConfigUtility
{
  /// <summary>
  /// Load configuration. This will first load the global config and
  /// then allow the application specfic config to override it. 
  /// </summary>
  /// <param name="appName"></param>
  /// <param name="appDir"></param>
  public static void LoadConfig(string appName, string appDir)
  {
    ArgumentExtensions.AssertNotNullOrWhitespace(appName, nameof(appName));

    // For appName "api" this gives appDir/config-api.json.
    Func<string, string> path = (name) => Path.Combine(appDir, $"config-{name}.json");

    FileConfig globalConfig = new FileConfig(path("global"));
    globalConfig.LoadIntoEnvironment();

    FileConfig appConfig = new FileConfig(path(appName));
    appConfig.LoadIntoEnvironment();
  }

  public static void LoadEncryptedConfigs(string appDir, string files, string password)
  {
    Console.WriteLine("Loading encrypted configs");
    ArgumentExtensions.AssertNotNullOrWhitespace(appDir, nameof(appDir));
    ArgumentExtensions.AssertNotNullOrWhitespace(files, nameof(files));
    ArgumentExtensions.AssertNotNullOrWhitespace(password, nameof(password));

    Func<string, string> path = (name) => Path.Combine(appDir, $"{name}");

    // Names are not trimmed, so "a.json, b.json" yields a second name that starts with a space.
    var configFiles = files.Split(',');
    foreach (var configFile in configFiles)
    {
      Console.WriteLine($"Loading {configFile}");
      var encryptedConfig = new FileConfig(path(configFile), password);
      encryptedConfig.LoadIntoEnvironment();
    }
  }

  public static string GetEnvironmentVariable(string name)
  {
    // The variable's name is passed as the argument name, so an unset or blank variable is
    // reported under that name.
    return ArgumentExtensions.AssertNotNullOrWhitespace(Environment.GetEnvironmentVariable(name), name);
  }
}
