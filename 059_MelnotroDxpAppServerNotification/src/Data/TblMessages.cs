/*
 * Message record for NTF_MESSAGE; Text is raw bytes and the guid fields are fixed-length
 * 36-character strings.
 */
using System;

namespace Melnotro.DxpAppServer.NotificationsCommon.Data
{
    public class TblMessages
    {
        public string Guid { get; set; }
        public string EventSourceId { get; set; }
        public DateTime CreatedAt { get; set; }
        public string CreatedByGuid { get; set; }
        public byte[] Text { get; set; }
        public string ObjectGuid { get; set; }
    }
}
