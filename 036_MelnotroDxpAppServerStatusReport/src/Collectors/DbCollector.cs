/*
 * Writes two text files into the Database folder. The first lists every product version row. The
 * second records whether the configured system user password matches the one stored for that user
 * in the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Melnotro.DxpAppServer.StatusReport.Classes.Data.Contracts;
using Melnotro.DxpAppServer.StatusReport.Classes.Data.Repositories;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.StatusReport.Classes.Collectors
{
    public class DbCollector : Collector
    {
        protected readonly string Version2FileName = "Version2.txt";
        protected readonly string SystemUserFileName = "SystemUserCheck.txt";
        protected readonly string OutputFolder = "Database";
        public override void Prepare()
        {
            base.Prepare();
            GetDatabaseInfo();
            CheckSystemUser();
        }

        public override string PathInArchive()
        {
            return OutputFolder;
        }

        protected override string CollectorName()
        {
            return "Database information";
        }

        private void GetDatabaseInfo()
        {
            try
            {
                var repository = new Version2Repository();
                var versions = repository.GetAllData();

                // Each row becomes "ProductVersion|Product", for example version "5.2" of product
                // "Vault" gives "5.2|Vault".
                var list = versions.Select(version => string.Format("{0}|{1}", version.ProductVersion, version.Product)).ToList();
                SaveToFileAndAddToList(list, Version2FileName);
            }
            catch (Exception ex)
            {
                // A database failure is only logged, so no Version2.txt is produced and Prepare
                // still goes on to CheckSystemUser.
                NLogHelper.Error(string.Format("Error load information from database: {0}", ex.ToString()), ex);
            }
        }
        private void CheckSystemUser()
        {
            var repository = new IdsUserRepository();
            // Takes the first row for the configured system user name. No match yields null, which
            // the check below reports as a difference.
            var systemUser = repository.GetData(AppsServerConfigWrapper.Instance.SystemUserName).FirstOrDefault();

            var list = new List<string>();

            // A plain string equality test, so a missing user or any character difference gives
            // the "different" message.
            if (systemUser != null && AppsServerConfigWrapper.Instance.SystemUserPassword == systemUser.Password)
            {
                list.Add("System password in database and LocalVault.ini similar");
            }
            else
            {
                list.Add("Attention! System password in database and LocalVault.ini different");
            }
            SaveToFileAndAddToList(list, SystemUserFileName);
        }
    }
}
