/*
 * Helpers for paths, temp archive handling, error reporting, logger setup, comment-line detection
 * and the administrator check. Temp files live in a MelnotroLogs folder under the system temp
 * path. TempLogFilePath picks a name there, the run writes its archive to it, and ClearTempFolder
 * removes the whole folder afterward.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NLog;
using Melnotro.DxpAppServer.StatusReport.Classes;
using Melnotro.DxpAppServer.StatusReport.Classes.Collectors;
using Ionic.Zip;
using Melnotro.NetConfiguration.Classes;
using System.Security.Principal; 

namespace Melnotro.DxpAppServer.StatusReport.Classes
{
    public static class Utils
    {
        private const String LogDir = "MelnotroLogs";
        public static String AppLocation(string fileName = "")
        {
            // With the default empty name, the result is the startup folder itself.
            return Path.Combine(Application.StartupPath, fileName);
        }

        public static String TempLogDirPath(string fileName = "")
        {
            return Path.Combine(Path.GetTempPath(), LogDir, fileName);
        }

        /// <summary>
        /// Builds a path in the MelnotroLogs temp folder. With validate set, it creates the folder
        /// and deletes any file already at that path.
        /// </summary>
        public static String TempLogFilePath(Boolean validate = true)
        {
            // GetTempFileName creates a uniquely named empty file in the temp root, and only its
            // name is reused. For example, tmp12.tmp in the temp path becomes tmp12.tmp inside
            // MelnotroLogs.
            String path = TempLogDirPath(Path.GetFileName(Path.GetTempFileName()));
            if (validate)
            {
                String dirPath = Path.GetDirectoryName(path);
                if (!Directory.Exists(dirPath))
                {
                    Directory.CreateDirectory(dirPath);
                }
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
            }
            return path;
        }

        public static void ClearTempFolder()
        {
            // Deletes the folder and everything in it; Directory.Delete throws if the folder does
            // not exist.
            Directory.Delete(TempLogDirPath(""), true);
        }

        public static void ShowExceptionAndSaveLog(Exception ex)
        {
            // Every branch logs the exception details. The message box is skipped only for a
            // StatusReportException with SuppressErrorMessage set.
            if (ex is StatusReportException)
            {
                if ((ex as StatusReportException).SuppressErrorMessage != true)
                {
                    MessageBox.Show("Full information about exception in file errors.log", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    NLog.LogManager.GetCurrentClassLogger().Error(NLogHelper.GetExceptionDetails(ex));
                }
                else
                {
                    NLog.LogManager.GetCurrentClassLogger().Error(NLogHelper.GetExceptionDetails(ex));
                }
            }
            else
            { 
                MessageBox.Show("Operation failed. Full information in file errors.log", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                NLog.LogManager.GetCurrentClassLogger().Error(NLogHelper.GetExceptionDetails(ex));
            }
        }

        public static void ConfigureNlog()
        {
            try
            {
                NLogHelper.ConfigurateLogger("StatusReport");
            }
            catch (Exception ex)
            {
                // The logger setup failure is kept as the inner exception, so it surfaces from the
                // form's constructor.
                throw new StatusReportException("NLog initialization fail", ex);
            }
        }
        public static Boolean IsComment(String value)
        {
            // Blank or whitespace-only lines count as comments; otherwise the first non-space
            // character decides. For example, "  ; x" gives true and "a;b" gives false.
            String str = value.Trim();
            if (str == String.Empty) { return true; }
            String trimmedChar = str.Substring(0, 1);
            return trimmedChar == ";" || trimmedChar == "#";
        }
        /// <summary>
        /// A null identity, or any exception while reading it, gives false instead of throwing.
        /// </summary>
        public static bool HasAdministratorPrivileges()
        {
            try
            {
                WindowsIdentity wi = WindowsIdentity.GetCurrent();
                if (wi != null)
                {
                    WindowsPrincipal wp = new WindowsPrincipal(wi);
                    return wp.IsInRole(WindowsBuiltInRole.Administrator);
                }
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
