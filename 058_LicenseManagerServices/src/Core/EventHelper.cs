/*
 * Publishes license events. EventData pairs an event type with a LicenseNotificationObject.
 * EnterpriseEventHelper serializes that pair to JSON and posts it to a fixed channel through a
 * PELLELIXClient, using the session id fixed at construction and the service URL from
 * configuration. The flat-argument overload only builds the EventData and delegates to the other
 * overload. CloudEventHelper implements the same interface with empty bodies, so events given to
 * it go nowhere.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.NetConfiguration.Classes;

namespace LicenseManager.Services.Core
{
    public class EventData
    {
        public LicenseEventType EventType { get; set; }
        public LicenseNotificationObject Object { get; set; }
    }

    public class EnterpriseEventHelper : IEventHelper
    {
        /// <summary>
        /// Every event from this helper goes to this single channel name.
        /// </summary>
        public const string ChannelName = "LicensesChannel";

        private string SessionId { get; set; }


        /// <summary>
        /// The session id is kept for the life of the helper and stamped on each client it creates.
        /// </summary>
        public EnterpriseEventHelper(string sessionId)

        {
            SessionId = sessionId;
        }
        public void PostEvent(EventData data)
        {
            try
            {
                // A new client is built for each post, so a changed service URL in configuration
                // is picked up on the next event.
                PELLELIXClient pellelix = new PELLELIXClient(AppsServerConfigWrapper.Instance.PellelixServiceUrl);
                pellelix.SessionID = SessionId;
                // The payload is a one-element list holding the JSON of the whole EventData, enum
                // and nested object included.
                pellelix.PostEvents(ChannelName, new List<string> { JsonConvert.SerializeObject(data) }, 0);
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed, so a failed post never breaks the license
                // operation that raised it.
                NLogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Maps the arguments onto the notification: contactId becomes ReceiverGuid, objectName
        /// becomes Hrid, and groupHrid stays null unless given.
        /// </summary>
        public void PostEvent(string objectGuid, string objectName, string contactId, string objectUrl, string authorGuid, LicenseEventType eventType,string groupHrid=null)
        {
            EventData data = new EventData() { EventType = eventType};
            data.Object = new LicenseNotificationObject()
            {
                ReceiverGuid = contactId,
                AuthorGuid = authorGuid,
                GroupHrid=groupHrid,
                Guid = objectGuid,
                Hrid = objectName,
                Url = objectUrl
            };
            PostEvent(data);
        }
    }

    public class CloudEventHelper : IEventHelper
    {
        public void PostEvent(EventData data)
        {
        }

        public void PostEvent(string objectGuid, string objectName, string contactId, string objectUrl, string authorGuid, LicenseEventType eventType,string groupHrid=null)
        {
        }
    }
}
