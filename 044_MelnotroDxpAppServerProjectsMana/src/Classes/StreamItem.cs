/*
 * Holds the data for a stream entry. ShortDate and ShortTime are derived from FullDate in
 * current-culture formats, so setting FullDate updates both.
 */
using System;

namespace Melnotro.DxpAppServer.ProjectsManagement.Classes
{
    public class StreamItem
    {
        public string Guid { get; set; }
        public DateTime FullDate { get; set; }        
        public string ShortDate {
            get
            {
                return FullDate.ToShortDateString();
            }
        }
        public string ShortTime
        {
            get
            {
                return FullDate.ToShortTimeString();
            }
        }
        public string Data { get; set; }
    }
}
