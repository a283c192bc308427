/*
 * Forms the base of every report collector and holds the list of paths each one gathers. A caller
 * subscribes to OnProcess and calls Prepare; the base Prepare raises one progress line, and
 * subclass overrides then add existing files or folders to the private list. GetFiles returns that
 * list after Prepare, and PathInArchive names the subfolder for its entries. Generated text goes
 * through GetWorkPath, then SaveToFile, and is registered with CheckAndAddToList.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Melnotro.NetConfiguration.Classes;
using IniParser;
using IniParser.Model;

namespace Melnotro.DxpAppServer.StatusReport.Classes.Collectors
{
    public abstract class Collector
    {
        public event EventHandler<CollectorEventArgs> OnProcess;
        
        public virtual void Prepare()
        {
            DoProcess(new CollectorEventArgs() { Message = string.Format("  - {0} ...", CollectorName()), NeedOK = true });
        }
        /// <summary>
        /// Returns the live list rather than a copy, so it reflects every path added so far.
        /// </summary>
        public IEnumerable<string> GetFiles()
        {
            return fileList;
        }
        
        public virtual string PathInArchive()
        {
            return string.Empty;
        }

        protected void DoProcess(CollectorEventArgs e)
        {
            // Copying the delegate to a local first means a handler removed between the null check
            // and the call cannot cause a NullReferenceException.
            var process = OnProcess;
            if (process != null) process(this, e);
        }

        protected virtual string CollectorName()
        {
            return string.Empty;
        }
        /// <summary>
        /// Creates the target directory if needed and deletes any earlier file, so each run writes
        /// fresh output.
        /// </summary>
        protected string GetWorkPath(string fileName)
        {
            string workPath = Utils.TempLogDirPath(fileName);
            string directory = Path.GetDirectoryName(workPath);
            if (directory != null && !Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }

            if (File.Exists(workPath))  File.Delete(workPath);
            return workPath;
        }
        protected string SaveToFile(IEnumerable<string> list, string workPath)
        {
            // A null list is rejected. A write failure is logged and rethrown wrapped, with
            // SuppressErrorMessage set.
            if (list == null) throw new StatusReportException("List cannot be null");
            try
            {
                File.WriteAllLines(workPath, list);
            }
            catch (Exception ex)
            {
                NLogHelper.Error(ex);
                throw new StatusReportException(string.Format("Error write information to file: {0}", workPath), ex) { SuppressErrorMessage = true };
            }
            return workPath;
        }
        protected void SaveToFileAndAddToList(IEnumerable<string> list, string fileName)
        {
            string workPath = GetWorkPath(fileName);

            SaveToFile(list, workPath);
            CheckAndAddToList(workPath);
        }
        protected bool PathCorrect(string path)
        {
            if(Directory.Exists(path))return true;
            if (File.Exists(path)) return true;
            return false;
        }
        protected void CheckAndAddToList(string path)
        {
            // A path is added only if it exists as a directory or a file; otherwise it is left out
            // and the caller sees no error. Duplicates are not filtered.
            if (PathCorrect(path))
            {
                fileList.Add(path);
            }
            else
            {
                var ex = new StatusReportException(string.Format("Item not exist: {0}", path));
                ex.SuppressErrorMessage = true;
            }
        }

        private readonly List<string> fileList = new List<string>();
    }
}
