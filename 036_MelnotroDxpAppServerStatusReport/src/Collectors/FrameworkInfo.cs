/*
 * Adds the machine.config of the running .NET runtime. The folder comes from the InstallRoot
 * registry value plus a version folder built from Environment.Version. If the registry key is
 * absent, the path becomes relative and is usually skipped.
 */
using System;
using System.IO;

namespace Melnotro.DxpAppServer.StatusReport.Classes.Collectors
{
    public class FrameworkInfo : Collector
    {
        protected readonly string FileName = @"Config\\machine.config";
        protected readonly string FramerorkPath = "FrameworkInfo";

        public override void Prepare()
        {
            base.Prepare();
            CheckAndAddToList(Path.Combine(GetFrameworkDirectory(), FileName));
        }

        public override string PathInArchive()
        {
            return FramerorkPath;
        }

        protected override string CollectorName()
        {
            return ".Net Framework configuration";
        }
        private static string GetFrameworkDirectory()
        {
            Microsoft.Win32.RegistryKey installedVersions = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\.NetFramework");
            if (installedVersions == null) return string.Empty;

            var root = installedVersions.GetValue("InstallRoot").ToString();

            // For example, Environment.Version 4.0.30319.42000 gives "v4.0.30319\", whose trailing
            // separator makes Path.Combine append the Config file name inside it.
            string net451Folder = string.Format(@"v{0}.{1}.{2}\", Environment.Version.Major, Environment.Version.Minor, Environment.Version.Build);
            return Path.Combine(root, net451Folder);
        }
    }
}
