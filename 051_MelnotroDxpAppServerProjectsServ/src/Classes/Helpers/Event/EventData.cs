/*
 * Payload serialized to JSON for each posted event. PostEvent sets the creation time, creator and
 * IsCloud fields, and callers set the event type and the project or ACL.
 */
using System;
using Melnotro.Sdk.DxpAppServer.Projects;

namespace Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Event
{
    public class EventData
    {
        public ProjectEventType EventType { get; set; }
        public Data.PJS_PROJECT Object { get; set; }
        public Data.ACLDATA AclData { get; set; }
        public DateTime CreatedAt { get; set; }
        public string CreatedByGuid { get; set; }
        public string CreatedByName { get; set; }
        public bool IsCloud { get; set; }
    }
}
