/*
 * Link between a user and a message in NTF_NOTIFICATIONS; read, emailed and archived flags are
 * ints, and EmailSentTime is null until set.
 */
using System;

namespace Melnotro.DxpAppServer.NotificationsCommon.Data
{
    public class TblNotifications
    {
        public string Guid { get; set; }
        public string UserGuid { get; set; }
        public string MessageGuid { get; set; }
        public int MessageRead { get; set; }
        public int EmailProcessed { get; set; }
        public DateTime? EmailSentTime { get; set; }
        public int Archived { get; set; }
    }
}
