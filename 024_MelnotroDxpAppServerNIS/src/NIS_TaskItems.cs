/*
 * Stores task items in a thread-safe list based on SynchronizedCollection, adding lookup by ID and
 * a multi-line summary. Each member shown takes SyncRoot, the same lock that NIS_Task.SetTaskItems
 * holds while it rebuilds the list.
 */
using System.Collections.Generic;
using Melnotro.NetConfiguration.Classes;
using System.Linq;
using System.Text;

namespace Melnotro.DxpAppServer.NIS
{
    public sealed class NIS_TaskItems : SynchronizedCollection<NIS_TaskItem>
    {
        /// <summary>
        /// Returns the first item with a matching ID, or null when none matches.
        /// </summary>
        public NIS_TaskItem this[string id]
        {
            get
            {
                lock(SyncRoot)
                {
                    return this.FirstOrDefault(item => item.ID == id);
                }
            }
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            lock (SyncRoot)
            {
                foreach (var item in Items)
                {
                    sb.AppendLine(item.ToString());
                }
            }
            // Produces one line per item in list order; Trim removes the final line break, and an
            // empty list gives an empty string.
            return sb.ToString().Trim();
        }

        internal IEnumerable<NIS_TaskItem> MelnotroUpdateItems 
        { 
            get 
            {
                lock(SyncRoot)
                {
                    return this.Where(item => item.MelnotroUpdate); 
                }
            } 
        }
    }
}
