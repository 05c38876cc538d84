using System;
using System.Configuration;

namespace RenreRen.Helper
{
    /// <summary>
    /// Reads and writes the appSettings of the program's own configuration file.
    /// </summary>
    public class Configuration
    {
        public static string GetSeetingValue(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }

        /// <summary>
        /// Sets the key, adding it when it is missing, and saves the file. The new value is read
        /// only after reFreshConfig.
        /// </summary>
        public static void CheckAndWriteSeeting(string key, string value)
        {
            ExeConfigurationFileMap map = new ExeConfigurationFileMap();
            map.ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            System.Configuration.Configuration config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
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
    }
}
