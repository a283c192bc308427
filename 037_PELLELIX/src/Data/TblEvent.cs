/*
 * Entity for an event row: the channel and listener it belongs to, timing, processing state, lock
 * holder and raw payload.
 */
using System;

namespace PELLELIX.Data
{
    public class TblEvent
    {
        public string Guid { get; set; }
        public string ChannelGuid { get; set; }
        public string ListenerGuid { get; set; }
        public DateTime SentTime { get; set; }
        public int DelayInterval { get; set; }
        public int Processed { get; set; }
        /// <summary>
        /// Nullable, so a row can have an empty LOCKTIME.
        /// </summary>
        public DateTime? LockTime { get; set; }
        public string LockBy { get; set; }
        public byte[] Data { get; set; }
    }
}
