/*
 * Builds a Windows Installer package for one deployment configuration from a template that ships
 * beside the assembly. The template is copied into a new temporary folder, opened in a transaction
 * and given fresh summary information. It is optionally refreshed with the current NISDeploy.exe.
 * The NISDeployRUN custom action is then rewritten with the server address, credentials, profile
 * and optional paths, and the package is committed. The returned path lies in a temporary folder
 * that the caller then owns. A second folder, used to stage files, is always removed; the package
 * folder is removed only on failure.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Microsoft.Deployment.WindowsInstaller;
using Melnotro.Installation;
using Melnotro.NetConfiguration.Classes;
using Microsoft.Deployment.WindowsInstaller.Package;

namespace Melnotro.DxpAppServer.NIS.Deployment
{
    internal static class MsiSupport
    {
        public static string CreateDeploymentPackage(NIS_DeploymentConfiguration configuration, bool updateFiles = false)
        {
            string tempMsiPath = Utils.CreateTempDirectory();
            if (!Directory.Exists(tempMsiPath))
                Directory.CreateDirectory(tempMsiPath);

            try
            {
                string tempMsiFilesPath = Utils.CreateTempDirectory();
                if (!Directory.Exists(tempMsiFilesPath))
                    Directory.CreateDirectory(tempMsiFilesPath);

                try
                {
                    string packagePath = Path.Combine(tempMsiPath, "package.msi");
                    File.Copy(Path.Combine(Utils.AssemblyDirectory, "NISDeploy.msi_template"), packagePath);

                    // decide if we need to add NISDeploy.exe into MSI file (maybe it's already there)
                    string nisDeployFile = Path.Combine(Utils.AssemblyDirectory, "NISDeploy.exe");
                    // Without NISDeploy.exe beside the assembly, the copy already embedded in the
                    // template is used as it is.
                    if (!File.Exists(nisDeployFile))
                        updateFiles = false;

                    // Transact mode keeps the edits pending until Commit below; if anything throws
                    // first, the catch deletes the whole package folder.
                    using (var package = new InstallPackage(packagePath, DatabaseOpenMode.Transact))
                    {
                        package.SummaryInfo.Author = "Melnotro Limited";
                        package.SummaryInfo.CharacterCount = 0;
                        package.SummaryInfo.CodePage = (short)1252;
                        package.SummaryInfo.Comments = "";
                        package.SummaryInfo.CreateTime = DateTime.Now;
                        package.SummaryInfo.CreatingApp = "NIS";
                        package.SummaryInfo.Keywords = "";
                        package.SummaryInfo.LastPrintTime = DateTime.Now;
                        package.SummaryInfo.LastSavedBy = "";
                        package.SummaryInfo.LastSaveTime = DateTime.Now;
                        package.SummaryInfo.PageCount = 200;
                        package.SummaryInfo.Security = 2;
                        package.SummaryInfo.Subject = configuration.Name;
                        package.SummaryInfo.Template = ";";
                        package.SummaryInfo.Title = "Installation Database";
                        package.SummaryInfo.WordCount = 2;

                        package.WorkingDirectory = tempMsiFilesPath;

                        // The hash comparison skips rewriting the file when the template already
                        // embeds an NISDeploy.exe identical to the current one.
                        if (updateFiles)
                        {
                            int[] hashData = new int[4];
                            Microsoft.Deployment.WindowsInstaller.Installer.GetFileHash(nisDeployFile, hashData);
                            var fileHash = GetFileHashString(hashData);

                            if (package.Tables.Contains("MsiFileHash"))
                            {
                                // MSI stores a file's hash as four 32-bit parts keyed by File_;
                                // only an exact match on all four parts counts as equal.
                                var hashre = package.ExecuteIntegerQuery("SELECT `HashPart1`, `HashPart2`, `HashPart3`, `HashPart4` FROM `MsiFileHash` WHERE `File_` = 'NISDeploy'");
                                if (hashre != null && hashre.Count == 4)
                                {
                                    var msiFileHash = GetFileHashString(hashre);
                                    if (fileHash == msiFileHash)
                                        updateFiles = false;
                                }
                            }
                        }

                        if (updateFiles)
                        {
                            // The exe is staged under its own name in the package's working
                            // directory, set above, before UpdateFiles is called.
                            File.Copy(nisDeployFile, Path.Combine(tempMsiFilesPath, "NISDeploy.exe"));
                            package.UpdateFiles();
                        }

                        // The host is the text before the first colon of the web service URL, in
                        // lower case: Server01:8080 gives server01. The port is the HTTPS or the
                        // plain one, following the preferred protocol.
                        var serverHost = (AppsServerConfigWrapper.Instance.WebServiceUrl.Split(':'))[0].ToLower();
                        var serverPort = (AppsServerConfigWrapper.Instance.PreferredProtocol == PreferredProtocol.Https) ? AppsServerConfigWrapper.Instance.HttpsPort : AppsServerConfigWrapper.Instance.Port;
                        // User, password, profile and paths go through QuoteArgument so that
                        // spaces, quotes and trailing backslashes arrive as single arguments; for
                        // example -server server01:443 -user "admin" -password "x" -profile
                        // "Office" -autoinstall, followed by -ssl under HTTPS.
                        var cmdline = $"-server {serverHost}:{serverPort} -user {QuoteArgument(configuration.InstallConfig.Settings.UserName)} -password {QuoteArgument(configuration.InstallConfig.Settings.UserPassword)} -profile {QuoteArgument(configuration.Name)} -autoinstall";
                        if (AppsServerConfigWrapper.Instance.PreferredProtocol == PreferredProtocol.Https)
                            cmdline += " -ssl";
                        if (!String.IsNullOrWhiteSpace(configuration.InstallConfig.Settings.ProgramsPath))
                            cmdline += $" -programs {QuoteArgument(configuration.InstallConfig.Settings.ProgramsPath)}";
                        if (!String.IsNullOrWhiteSpace(configuration.InstallConfig.Settings.DocumentsPath))
                            cmdline += $" -documents {QuoteArgument(configuration.InstallConfig.Settings.DocumentsPath)}";

                        // [#NISDeploy] is MSI formatted text that resolves at install time to the
                        // full path of the file whose key is NISDeploy, quoted in case it has
                        // spaces; the ? binds to this record's single field.
                        using (var targetRecord = new Record($"\"[#NISDeploy]\" {cmdline}"))
                            package.Execute("UPDATE `CustomAction` SET `CustomAction`.`Target`=? WHERE `CustomAction`.`Source`='NISDeployRUN'", targetRecord);
                        package.Commit();
                    }

                    return packagePath;
                }
                finally
                {
                    if (Directory.Exists(tempMsiFilesPath))
                    {
                        if (updateFiles)
                        {
                            // Use GC it will cause releasing of file handle from package.UpdateFiles()
                            GC.Collect();
                            GC.WaitForPendingFinalizers();
                        }

                        Directory.Delete(tempMsiFilesPath, true);
                    }
                }
            }
            catch
            {
                // Only a failure removes the package folder; on success it stays for the caller,
                // who receives packagePath inside it.
                if (Directory.Exists(tempMsiPath))
                    Directory.Delete(tempMsiPath, true);
                throw;
            }
        }

        /// <summary>
        /// Quotes one argument by the usual Windows command-line parsing rules. Backslashes are
        /// counted and doubled only when a quote or the closing quote follows them, and each
        /// embedded quote gets one extra backslash. Traces: null gives "", a"b gives "a\"b", a\"b
        /// gives "a\\\"b", and C:\dir\ gives "C:\dir\\".
        /// </summary>
        private static string QuoteArgument(string value)
        {
            var sb = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char c in value ?? "")
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }
                // Here n backslashes become 2n+1: the doubled n stand for themselves, and the one
                // extra escapes the quote.
                if (c == '"')
                    sb.Append('\\', backslashes * 2 + 1);
                else
                    sb.Append('\\', backslashes);
                backslashes = 0;
                sb.Append(c);
            }
            // Trailing backslashes are doubled so that the closing quote added next is not
            // escaped.
            sb.Append('\\', backslashes * 2);
            sb.Append('"');
            return sb.ToString();
        }

        private static string GetFileHashString(IList<int> hash)
        {
            // Each part is printed as 8 upper-case hex digits, 32 characters in all: parts 1, -1,
            // 0 and 255 give 00000001FFFFFFFF00000000000000FF. Formatting both hashes the same way
            // makes the string comparison exact.
            return String.Format("{0:X8}{1:X8}{2:X8}{3:X8}", (uint) hash[0], (uint) hash[1], (uint) hash[2], (uint) hash[3]);
        }

    }
}
