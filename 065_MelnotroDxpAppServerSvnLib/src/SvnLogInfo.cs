using System;
using System.Collections.Generic;


namespace Melnotro.DxpAppServer.SvnLib
{
    /// <summary>
    /// Contains information for a single log entry
    /// </summary>
    public class SvnLogInfo
    {
        /// <summary>
        /// Gets the revision of a commit
        /// </summary>
        public long Revision { get; set; }
        /// <summary>
        /// Gets the author of a commit
        /// </summary>
        public string Author { get; set; }
        /// <summary>
        /// Gets the time of the commit operation
        /// </summary>
        public DateTime Time { get; set; }

        /// <summary>
        /// Gets the log message of a commit.
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Gets the collection of items changed in a commit
        /// </summary>
        public List<SvnChangedItemInfo> ChangedItems { get; set; }
    }
}
