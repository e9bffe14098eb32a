using System.Collections.Generic;

namespace GARMEVIO.Config.Contracts
{
    /// <summary>
    /// Configuration settings kept by key within a name space (served as "ConfigService").
    /// </summary>
    public interface IConfigService
    {
        string GetValue(string nameSpace, string key, string defaultValue);

        int GetValue(string nameSpace, string key, int defaultValue);

        T GetValue<T>(string nameSpace, string key);

        Dictionary<string, string> GetSettingValues(string nameSpace);

        void SetValue(string nameSpace, string key, string value);

        void SetValue<T>(string nameSpace, string key, T value);

        void DisableCaching();

        void EnableCaching();

        void ClearCache();
    }
}
