using System;
using System.Configuration;
using System.IO;

namespace Melnotro.NetConfiguration.Classes
{
    /// <summary>
    /// Finds LocalVault.ini, the App Server's configuration file (licence files lie beside it).
    /// </summary>
    public static class IniFileHelpers
    {
        public const string IniFileName = "LocalVault.ini";

        /// <summary>
        /// Environment variable, and appSettings key, that give the path of the file.
        /// </summary>
        public const string IniFilePathVariable = "LOCALVAULT_INI";
        public const string IniFilePathSetting = "LocalVaultIni";

        /// <summary>
        /// The path from the environment variable LOCALVAULT_INI, else from appSettings "LocalVaultIni", else the
        /// first LocalVault.ini in the application's base folder or one of its parents.
        /// </summary>
        public static string IniFilePath()
        {
            var path = Environment.GetEnvironmentVariable(IniFilePathVariable);
            if (string.IsNullOrEmpty(path))
            {
                path = ConfigurationManager.AppSettings[IniFilePathSetting];
            }
            if (!string.IsNullOrEmpty(path))
            {
                return Path.GetFullPath(path);
            }

            var baseFolder = AppDomain.CurrentDomain.BaseDirectory;
            for (var folder = new DirectoryInfo(baseFolder); folder != null; folder = folder.Parent)
            {
                var candidate = Path.Combine(folder.FullName, IniFileName);
                if (File.Exists(candidate))
                {
                    return candidate;
                }
            }
            return Path.Combine(baseFolder, IniFileName);
        }
    }
}
