/*
 * Builds a temporary machine layout, points the configuration and Mono's registry at it, and
 * creates a fresh database with one version row. It then registers the collectors, writes the
 * status bundle with PerformOperation, and checks the zip entries, including a LocalVault.ini with
 * its password keys removed. Whatever happens, the finally block removes the temporary folders.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using FirebirdSql.Data.FirebirdClient;
using Ionic.Zip;
using Melnotro.DxpAppServer.StatusReport.Classes;
using Melnotro.DxpAppServer.StatusReport.Classes.Collectors;
using Melnotro.NetConfiguration.Classes;
using Microsoft.Win32;
using Xunit;

namespace StatusReport.Tests
{
    public class CollectorManagerTests
    {
        private static string RepositoryRoot([CallerFilePath] string path = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(path), "..", ".."));
        }

        [Fact]
        public void TheCollectorsOfThisMachineWriteTheBundleWithASanitisedLocalVaultIni()
        {
            // This machine as the Vault's installer leaves it: the registry key with the install and data folders
            // (Mono's registry in a folder of the test), LocalVault.ini in the install folder, naming a fresh database.
            var root = Path.Combine(Path.GetTempPath(), "StatusReport.Tests." + Guid.NewGuid().ToString("N"));
            var install = Directory.CreateDirectory(Path.Combine(root, "install")).FullName;
            Directory.CreateDirectory(Path.Combine(root, "data", "logs"));
            File.WriteAllText(Path.Combine(root, "data", "logs", "vault.log"), "started");
            var ini = Path.Combine(install, "LocalVault.ini");
            // Copies the test's LocalVault.ini, renaming the database file and prefixing DataPath
            // with the temporary root so that data and logs resolve there.
            File.WriteAllText(ini, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LocalVault.ini"))
                .Replace("dxpappserver.fdb", "statusreport-tests.fdb").Replace("DataPath=", "DataPath=" + root + "/"));
            // Both variables are set before AppsServerConfigWrapper.Instance and the registry are
            // first used below.
            Environment.SetEnvironmentVariable(IniFileHelpers.IniFilePathVariable, ini);
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(root, "registry"));
            // The key and its two values are what the collectors read to find the install and data
            // folders.
            using (var key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Wow6432Node\Melnotro\Melnotro Vault"))
            {
                key.SetValue("InstallPath", install);
                key.SetValue("DataBasePath", Path.Combine(root, "data"));
            }
            var config = AppsServerConfigWrapper.Instance;
            var db = Process.Start(new ProcessStartInfo("bash", "tools/db.sh --fresh " + config.DbFilePath) { WorkingDirectory = RepositoryRoot(), UseShellExecute = false, RedirectStandardOutput = true });
            // Draining the redirected output before WaitForExit keeps the script from blocking on
            // a full pipe.
            db.StandardOutput.ReadToEnd();
            db.WaitForExit();
            Assert.Equal(0, db.ExitCode);
            using (var connection = (FbConnection)config.CreateConnection(false))
            {
                connection.Open();
                // This row is what Database/Version2.txt must report as "1.0.0 |Melnotro Vault".
                var command = new FbCommand("INSERT INTO TBL_VERSION2 (PRODUCT, PRODUCT_VERSION) VALUES (@product, @version)", connection);
                command.Parameters.AddWithValue("@product", "Melnotro Vault");
                command.Parameters.AddWithValue("@version", "1.0.0");
                command.ExecuteNonQuery();
            }

            // The collectors the form registers, in its order; the archive where the form makes it.
            var manager = new CollectorManager();
            manager.RegisterCollector(new IISInfo());
            manager.RegisterCollector(new Vault());
            manager.RegisterCollector(new BackupTool());
            manager.RegisterCollector(new DataProvider());
            manager.RegisterCollector(new FrameworkInfo());
            manager.RegisterCollector(new EventLogViewer());
            manager.RegisterCollector(new WindowsCollector());
            manager.RegisterCollector(new Permission());
            manager.RegisterCollector(new WebResponses());
            manager.RegisterCollector(new DbCollector());
            manager.RegisterCollector(new Firebird());
            // The bundle path comes from the same helper the form uses.
            var bundle = Utils.TempLogFilePath(true);
            try
            {
                // IISInfo (cmd.exe), EventLogViewer (the Windows event log) and Firebird (Program Files) collect
                // nothing here; the bundle is written with what the others collect.
                manager.PerformOperation(bundle);
                using (var zip = ZipFile.Read(bundle))
                {
                    var names = zip.Entries.Select(e => e.FileName).ToList();
                    Assert.Contains("Vault/vault.log", names);
                    Assert.Contains("WindowsInfo/WindowsInfo_base.txt", names);
                    Assert.Contains("Permissions.txt", names);
                    Assert.Contains("DataProviderInfo.txt", names);
                    // The sanitised ini keeps its sections but not the DbPassword or
                    // SystemUserPassword keys.
                    var vaultIni = Read(zip, "Vault/LocalVault.ini");
                    Assert.Contains("[Database]", vaultIni);
                    Assert.DoesNotContain("DbPassword", vaultIni);
                    Assert.DoesNotContain("SystemUserPassword", vaultIni);
                    Assert.Contains("[Services]", vaultIni);
                    Assert.Equal("1.0.0 |Melnotro Vault", Read(zip, "Database/Version2.txt").Trim());
                    Assert.Equal("System password in database and LocalVault.ini similar", Read(zip, "Database/SystemUserCheck.txt").Trim());
                }
            }
            finally
            {
                // The temporary folder is cleared and the root removed even when an assertion
                // fails.
                Utils.ClearTempFolder();
                Directory.Delete(root, true);
            }
        }

        private static string Read(ZipFile zip, string name)
        {
            using (var stream = new MemoryStream())
            {
                // Indexing a missing entry makes this line throw; the entry is read into memory
                // and decoded as UTF-8.
                zip[name].Extract(stream);
                return System.Text.Encoding.UTF8.GetString(stream.ToArray());
            }
        }
    }
}
