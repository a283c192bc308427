/*
 * Event record holding channel and listener guids, a send time, a delay interval, an int processed
 * flag, an optional lock time with its owner, and payload bytes.
 */
using System;

namespace Melnotro.DxpAppServer.NotificationsCommon.Data
{
    public class TblEvent
    {
        public string Guid { get; set; }
        public string ChannelGuid { get; set; }
        public string ListenerGuid { get; set; }
        public DateTime SentTime { get; set; }
        public int DelayInterval { get; set; } 
        public int Processed { get; set; }
        public DateTime? LockTime { get; set; }
        public string LockBy { get; set; }
        public byte[] Data { get; set; }
    }
}
