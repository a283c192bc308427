/*
 * Adds every .log file found anywhere under the Firebird folder in Program Files. If that folder
 * does not exist, Directory.GetFiles throws and the exception leaves Prepare.
 */
using System;
using System.IO;

namespace Melnotro.DxpAppServer.StatusReport.Classes.Collectors
{
    public class Firebird : Collector
    {
        protected readonly string FirebirdPath = "Firebird";

        public override void Prepare()
        {
            base.Prepare();
            GetFirebirdLogs();
        }

        public override string PathInArchive()
        {
            return FirebirdPath;
        }

        protected override string CollectorName()
        {
            return "Firebird information";
        }

        private void GetFirebirdLogs()
        {
            string prog64 = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
            string firebird = Path.Combine(prog64, "Firebird");

            var textFiles = Directory.GetFiles(firebird, "*.log", SearchOption.AllDirectories);
            foreach (var textFile in textFiles)
            {
                CheckAndAddToList(textFile);
            }
        }
    }
}
