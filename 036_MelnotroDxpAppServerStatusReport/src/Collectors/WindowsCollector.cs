/*
 * Writes Windows information into the WindowsInfo folder. For each WMI class named in the
 * WindowsCollector app setting, it dumps every instance's properties into WindowsInfo_<class>.txt.
 * It then writes WindowsInfo_base.txt with OS version details and the Windows Update reboot flag.
 * One list is reused throughout, and is cleared only after each file has been written.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Management;
using Melnotro.NetConfiguration.Classes;
using WUApiLib;

namespace Melnotro.DxpAppServer.StatusReport.Classes.Collectors
{
    public class WindowsCollector : Collector
    {
        protected readonly string ConfigFileName = @"WindowsCollector";
        protected readonly string FileName = @"WindowsInfo_{0}.txt";
        protected readonly string WindowsPath = @"WindowsInfo";

        public override void Prepare()
        {
            base.Prepare();
            var tempList = new List<string>();

            // The setting must exist, because a null value would make Split throw. Entries for
            // which Utils.IsComment returns true are skipped.
            var list = new List<string>(ConfigurationManager.AppSettings["WindowsCollector"].Split(';'));
            var withoutComments = list.Where(curItem => !Utils.IsComment(curItem));
            foreach (var curItem in withoutComments)
            {
                tempList.Clear();
                // The class name heads the file, so the header appears even when the query fails.
                tempList.Add(string.Format("{0}", curItem));

                FillList(tempList, curItem);
                // For example, "Win32_Processor" gives WindowsInfo_Win32_Processor.txt.
                SaveToFileAndAddToList(tempList, string.Format(FileName, curItem));
            }

            tempList.Clear();
            GetOSVersionInfo(tempList);
            // This call is not inside a try block, so a Windows Update COM error leaves Prepare
            // before the base file is saved.
            PendingRestartStatus(tempList);

            SaveToFileAndAddToList(tempList, string.Format(FileName, "base"));
        }

        public override string PathInArchive()
        {
            return WindowsPath;
        }

        protected override string CollectorName()
        {
            return "Windows configuration/Installed software list";
        }

        private void GetOSVersionInfo(ICollection<string> list)
        {
            OperatingSystem osInfo = Environment.OSVersion;
            list.Add("OS Version: " + osInfo.Version);
            list.Add("OS Platoform: " + osInfo.Platform);
            list.Add("OS SP: " + osInfo.ServicePack);
            list.Add("OS Version String: " + osInfo.VersionString);
            list.Add(string.Empty);

            Version osVer = osInfo.Version;
            list.Add("Major version: " + osVer.Major);
            list.Add("Major Revision: " + osVer.MajorRevision);
            list.Add("Minor version: " + osVer.Minor);
            list.Add("Minor Revision: " + osVer.MinorRevision);
            list.Add("Build: " + osVer.Build);
            list.Add(string.Empty);
        }

        private void PendingRestartStatus(ICollection<string> list)
        {
            // SystemInformation comes from the Windows Update Agent COM library. Its
            // RebootRequired flag reports whether updates await a restart.
            var updateInfo = new SystemInformation();
            bool rebootRequered = updateInfo.RebootRequired;

            list.Add(string.Format("Restart required: {0}", rebootRequered));
        }



        private void FillList(ICollection<string> list, string curItem)
        {
            try
            {
                // UseAmendedQualifiers asks WMI to include amended (localized) qualifier data.
                var mc = new ManagementClass(curItem)
                             {
                                 Options = {UseAmendedQualifiers = true},
                             };

                var queryCollection = mc.GetInstances();

                foreach (var obj in queryCollection)
                {
                    // Each instance starts with an item marker, followed by one indented line per
                    // property.
                    list.Add(" |-- Item");

                    foreach (PropertyData property in obj.Properties)
                    {
                        list.Add(string.Format("   |- {0}: {1}", property.Name, property.Value ));
                    }
                }

            }
            catch(Exception ex)
            {
                // A failure is logged, and whatever lines were already added are still saved by
                // the caller.
                NLogHelper.Error(string.Format("Error load windows information by {0}", curItem), ex);
            }
        }
    }
}
