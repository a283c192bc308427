using System;

namespace Melnotro.DxpAppServer.NotificationPlugins.VaultEventsPlugin.Classes.Parser
{
    /// <summary>
    /// What a parsing strategy reads from a Vault event: the message (author, time, text, event type as the number of
    /// its EventTypeCommon), the object it is about and the object whose followers are told (TargetObjectGuid, and
    /// the folder above it).
    /// </summary>
    public class NotificationParams
    {
        public string SpaceGuid { get; set; }
        public string ObjectGuid { get; set; }
        public string ObjectName { get; set; }
        public string TargetObjectGuid { get; set; }
        public string FolderGuid { get; set; }
        public string AuthorGuid { get; set; }
        public string AuthorUserName { get; set; }
        public DateTime CreatedAt { get; set; }
        public string Note { get; set; }
        public string MessageText { get; set; }
        public int EventKind { get; set; }
    }
}
