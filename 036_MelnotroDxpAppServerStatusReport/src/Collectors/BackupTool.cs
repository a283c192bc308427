/*
 * Adds the vault backup tool's error log to the collector's file list. The path is built from the
 * InstallPath registry value plus BackupTool\errors.log, and the file is added only if it exists.
 */
using System.IO;
using Melnotro.NetConfiguration.Classes;
using Microsoft.Win32;

namespace Melnotro.DxpAppServer.StatusReport.Classes.Collectors
{
    public class BackupTool : Collector
    {
        protected readonly string RegistryPath = @"SOFTWARE\Wow6432Node\Melnotro\Melnotro Vault";
        protected readonly string InstallPath = @"InstallPath";
        protected readonly string BackupToolPath = @"BackupTool";
        protected readonly string ErrorLogFileName = @"errors.log";

        public override void Prepare()
        {
            base.Prepare();
            CheckAndAddToList(BackupToolLogPath());
        }

        public override string PathInArchive()
        {
            return BackupToolPath;
        }

        protected override string CollectorName()
        {
            return "Melnotro Vault BackupTool log";
        }
        
        private string BackupToolLogPath()
        {
            // If the vault registry key is missing, the install path is empty, so the result is
            // the relative path BackupTool\errors.log.
            var result = Path.Combine(GetVaultKeyValue(InstallPath), BackupToolPath, ErrorLogFileName);
            return result;
        }

        private string GetVaultKeyValue(string key)
        {
            string result;
            // The key is disposed by the using block once its value has been read.
            using (RegistryKey installPath = Helper.GetRegistryKey(CollectorName(), RegistryPath))
            {
                result = installPath != null ? installPath.GetValue(key).ToString() : string.Empty;
            }

            return result;
        }
    }
}
