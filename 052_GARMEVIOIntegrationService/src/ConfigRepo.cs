using System;
using System.IO;
using Newtonsoft.Json;

namespace GARMEVIO.Integration.Service
{
    /// <summary>
    /// The connector's own settings; a null value is a setting not yet made.
    /// </summary>
    public class ConnectorConfig
    {
        public string ConnectorId { get; set; }
        public string ApiUrl { get; set; }
        public string Port { get; set; }
    }

    /// <summary>
    /// Keeps the settings in a JSON file in the local application data of the account the service runs
    /// under (LocalService on Windows; under Mono ~/.local/share), which that account may write.
    /// </summary>
    public class ConfigRepo
    {
        private static string FilePath()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Align Connector", "config.json");
        }

        public ConnectorConfig Get()
        {
            var path = FilePath();
            if (!File.Exists(path))
                return new ConnectorConfig();
            return JsonConvert.DeserializeObject<ConnectorConfig>(File.ReadAllText(path));
        }

        public void Save(ConnectorConfig config)
        {
            var path = FilePath();
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, JsonConvert.SerializeObject(config, Formatting.Indented));
        }
    }
}
