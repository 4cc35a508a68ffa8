// Stand-in for the SettingsManager library, which can't be had here: only the members MDTComm
// calls, reading the appSettings of the host's .exe.config through System.Configuration.
// get_KeyExists is the name under which Visual Basic compiles the parameterized property KeyExists.
using System.Configuration;

namespace SettingsManager
{
    public class AppSettingsManager
    {
        private readonly KeyValueConfigurationCollection settings;

        private AppSettingsManager(string configPath)
        {
            ExeConfigurationFileMap map = new ExeConfigurationFileMap();
            map.ExeConfigFilename = configPath;
            settings = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).AppSettings.Settings;
        }

        public static AppSettingsManager GetManager(string configPath)
        {
            return new AppSettingsManager(configPath);
        }

        public bool get_KeyExists(string key)
        {
            return settings[key] != null;
        }

        public string GetValue(string key)
        {
            return settings[key].Value;
        }
    }
}
