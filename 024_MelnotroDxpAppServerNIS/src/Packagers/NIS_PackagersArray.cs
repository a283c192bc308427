/*
 * Combines the state of several packagers for the general packager's monitors: Failed and Running
 * mean that any non-null entry has that status, and ErrorMsg comes from the first failed one. Null
 * entries are skipped everywhere except the progress average.
 */
using System;

namespace Melnotro.DxpAppServer.NIS.Packagers
{
    // array for monitotring several packagers by general NIS_GeneralPackager at once
    internal sealed class NIS_PackagersArray
    {
        private NIS_Packager[] packagers;

        public NIS_PackagersArray(params NIS_Packager[] packagers)
        {
            this.packagers = packagers;
        }

        public bool Failed
        {
            get { return FindPackager(TaskStatus.tsFailed) != null; }
        }

        public string ErrorMsg
        {
            get
            {
                var p = FindPackager(TaskStatus.tsFailed);
                return p == null ? "" : p.ErrorMsg;
            }
        }

        public int Progress
        {
            get
            {
                int progress = 0;
                foreach (var p in packagers)
                    progress += (p == null ? 0 : p.Progress);
                // Integer division over all slots, nulls included: entries 80 and null give 80 / 2
                // = 40.
                return progress / packagers.Length;
            }
        }

        public bool Running
        {
            get
            {
                return FindPackager(TaskStatus.tsRunning) != null;
            }
        }

        private NIS_Packager FindPackager(TaskStatus status)
        {
            return Array.Find(packagers, p => p == null ? false : p.Status == status);
        }
    }
}
