/*
 * Adds three vault items to the file list: the logs folder under the DataBasePath registry value,
 * a copy of LocalVault.ini, and install.log under InstallPath. The ini file is copied to the
 * temporary log directory and parsed. Each section listed in the LocalVaultSecureSections app
 * setting is then emptied of its keys before the copy is saved. The original ini file is never
 * modified.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;

using Melnotro.NetConfiguration.Classes;
using IniParser;
using Microsoft.Win32;

namespace Melnotro.DxpAppServer.StatusReport.Classes.Collectors
{
    public class Vault : Collector
    {
        protected readonly string RegistryPath = @"SOFTWARE\Wow6432Node\Melnotro\Melnotro Vault";
        protected readonly string InstallPath=@"InstallPath";
        protected readonly string DataBasePath = @"DataBasePath";
        protected readonly string LogsDir = @"logs";
        
        protected readonly string ConfigFileName = @"LocalVault.ini";
        protected readonly string InstallLogFileName = @"install.log";

        protected readonly string VaultPath = @"Vault";
        protected readonly string SecureSectionName = @"LocalVaultSecureSections";
        public override void Prepare()
        {
            base.Prepare();
            CheckAndAddToList(LocalVaultLogPath());
            CheckAndAddToList(LocationLocalVaultIni());
            CheckAndAddToList(InstallLogFilePath());
        }

        public override string PathInArchive()
        {
            return VaultPath;
        }

        protected override string CollectorName()
        {
            return "Melnotro Vault logs";
        }

        private string GetVaultKeyValue(string key)
        {
            string result;
            using (RegistryKey installPath = Helper.GetRegistryKey(CollectorName(), RegistryPath))
            {
                // A missing value gives an empty string, so paths built on it become relative.
                result = installPath != null ? (installPath.GetValue(key) ?? string.Empty).ToString() : string.Empty;
            }

            return result;
        }
        private string GetVaultDataBasePath()
        {
            return GetVaultKeyValue(DataBasePath);
        }

        private string LocalVaultLogPath()
        {
            // This is a directory; PathCorrect accepts directories, so the whole logs folder is
            // registered.
            return Path.Combine(GetVaultKeyValue(DataBasePath), LogsDir);
        }
        private string LocationLocalVaultIni()
        {
            var fullConfigPath = Path.Combine(GetVaultKeyValue(InstallPath), ConfigFileName);
            var tmpFile = Utils.TempLogDirPath(ConfigFileName);
            // The temporary directory must exist before File.Copy can write into it.
            if (!Directory.Exists(Utils.TempLogDirPath("")))
            {
                Directory.CreateDirectory(Utils.TempLogDirPath(""));
            }
            // An empty result is never added, because neither Directory.Exists nor File.Exists is
            // true for "".
            if (!File.Exists(fullConfigPath)) return string.Empty;

            // Overwrite is allowed, so a rerun replaces the earlier copy.
            File.Copy(fullConfigPath,tmpFile, true);


            FileIniDataParser parser = new FileIniDataParser();
            var data = parser.ReadFile(tmpFile);

            ClearSecureSection(data);

            // The copy is rewritten with the emptied sections, which keep their headers but lose
            // their keys.
            parser.WriteFile(tmpFile, data);
            return tmpFile;
        }

        private string InstallLogFilePath()
        {
            return Path.Combine(GetVaultKeyValue(InstallPath), InstallLogFileName);
        }
        private void ClearSecureSection(IniParser.Model.IniData ini)
        {
            // The setting must exist, since a null value would make Split throw. Entries are
            // separated by ';', and any entry for which Utils.IsComment returns true is skipped.
            var secureSection = new List<string>(ConfigurationManager.AppSettings[SecureSectionName].Split(';'));
            var comSections = secureSection.Where(item => !Utils.IsComment(item));
            foreach (var comSection in comSections)
            {
                // Each section has its own try block, so one failure is logged without stopping
                // the others.
                try
                {
                    if (ini.Sections[comSection] != null)
                    {
                        ini.Sections[comSection].RemoveAllKeys();
                    }
                    else
                    {
                        NLogHelper.Error(string.Format("RemoveAllKeys section {0} not exist", comSection));
                    }
                }
                catch (Exception ex)
                {
                    NLogHelper.Error(string.Format("Error RemoveAllKeys section {0}: {1}", comSection, ex.ToString()), ex);
                }                
            }
        }
    }
}
