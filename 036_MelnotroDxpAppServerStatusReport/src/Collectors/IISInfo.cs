/*
 * Gathers IIS information. It adds the IIS Express applicationhost.config and aspnet.config from
 * the user's Documents folder, then saves the output of aspnet_regiis -lv to a text file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

namespace Melnotro.DxpAppServer.StatusReport.Classes.Collectors
{
    public class IISInfo : Collector
    {
        protected readonly string IISPath = "IIS";

        public override void Prepare()
        {
            base.Prepare();
            string personal = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            CheckAndAddToList(Path.Combine(personal, @"IISExpress\config\applicationhost.config"));
            CheckAndAddToList(Path.Combine(personal, @"IISExpress\config\aspnet.config"));
            GetIISStatus();
        }

        public override string PathInArchive()
        {
            return IISPath;
        }

        protected override string CollectorName()
        {
            return "IIS information";
        }
        
        private void GetIISStatus()
        {
            // GetWorkPath deletes any earlier status file before the new output is captured.
            string workFile = GetWorkPath("aspnet_regiis_status.txt");
            var list = new List<string>();
            string runtimeFolder = RuntimeEnvironment.GetRuntimeDirectory();
            if (runtimeFolder == null)
            {
                throw new ArgumentNullException("Path to framework not found");
            }
            // Standard output is redirected so the listing can be read. UseShellExecute must be
            // false for redirection to be allowed.
            var info = new ProcessStartInfo
                       {
                           UseShellExecute = false,
                           RedirectStandardOutput = true,
                           CreateNoWindow = true,
                           FileName = "cmd.exe",
                           WorkingDirectory = runtimeFolder,
                           Arguments = "/c  aspnet_regiis.exe -lv",
                       };

            var proc = new Process { StartInfo = info };
            proc.Start();
            // Reading all output before WaitForExit prevents a hang when the child fills the pipe
            // buffer and blocks.
            string res = proc.StandardOutput.ReadToEnd();
            proc.WaitForExit();

            // The whole output is stored as one entry, so it is written as a single block.
            list.Add(res);

            SaveToFileAndAddToList(list, workFile);
        }



    }
}
