/*
 * Lists the access rules of folders named in the FolderRights app setting and writes them to
 * Permissions.txt. PathInArchive is not overridden, so the base empty string is used.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.StatusReport.Classes.Collectors
{
    public class Permission : Collector
    {
        protected readonly string VaultServerData = "%VaultServerData%";
        protected readonly string PermissionsFileName = "Permissions.txt";
        
        public override void Prepare()
        {
            base.Prepare();
            GetPermissions();
        }
        
        protected override string CollectorName()
        {
            return "Folder permissions";
        }

        private void GetPermissions()
        {
            var permissionsList = new List<string>();
            AppsServerConfig aso = AppsServerConfigWrapper.Instance;

            // The FolderRights setting must exist, because a missing key returns null and Split
            // would throw.
            var folders = new List<string>(ConfigurationManager.AppSettings["FolderRights"].Split(';'));
            foreach (var folder in folders)
            {
                // For example, "%VaultServerData%\Files" with DataPath "D:\Data" becomes
                // "D:\Data\Files".
                var curFolder = folder.Replace(VaultServerData, aso.DataPath);
                if (!Directory.Exists(curFolder))
                {
                    // A missing folder is recorded in the report instead of failing the run.
                    permissionsList.Add(string.Format("- Path [{0}] not exist", curFolder));
                    continue;
                }
                DirectoryInfo directoryInfo = new DirectoryInfo(curFolder);
                DirectorySecurity directorySecurity = directoryInfo.GetAccessControl(AccessControlSections.Access);

                permissionsList.Add(string.Format("- Path: {0}", curFolder));
                // Explicit and inherited rules are both included, with identities translated to
                // account names.
                foreach (FileSystemAccessRule fileSystemAccessRule in directorySecurity.GetAccessRules(true, true, typeof(NTAccount)))
                {
                    permissionsList.Add(string.Format(" {0}| Rights: {1}", fileSystemAccessRule.IdentityReference.Value, fileSystemAccessRule.FileSystemRights));
                }
                // A blank line separates one folder's block from the next.
                permissionsList.Add(string.Empty);
            }
            SaveToFileAndAddToList(permissionsList, PermissionsFileName);
        }

    }
}
