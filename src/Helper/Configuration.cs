using System;
using System.Configuration;

namespace RenreRen.Helper
{
    /// <summary>
    /// Reads and writes the appSettings of the program's own configuration file.
    /// </summary>
    public class Configuration
    {
        /// <summary>
        /// Reads the file itself rather than ConfigurationManager.AppSettings, whose cached copy
        /// Mono does not refresh.
        /// </summary>
        public static string GetSettingValue(string key)
        {
            KeyValueConfigurationElement setting = Open().AppSettings.Settings[key];
            return setting == null ? null : setting.Value;
        }

        /// <summary>
        /// Sets the key, adding it when it is missing, and saves the file.
        /// </summary>
        public static void CheckAndWriteSetting(string key, string value)
        {
            System.Configuration.Configuration config = Open();
            if (config.AppSettings.Settings[key] == null)
                config.AppSettings.Settings.Add(key, value);
            else
                config.AppSettings.Settings[key].Value = value;
            config.Save(ConfigurationSaveMode.Modified);
        }

        public static void reFreshConfig()
        {
            ConfigurationManager.RefreshSection("appSettings");
        }

        private static System.Configuration.Configuration Open()
        {
            ExeConfigurationFileMap map = new ExeConfigurationFileMap();
            map.ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            return ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
        }
    }
}
