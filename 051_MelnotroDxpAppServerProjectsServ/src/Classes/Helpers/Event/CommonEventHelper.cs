/*
 * Posts project events to the "ProjectsChannel" channel. PostEvent fills in the origin, time and
 * creator on the given data, serializes it to JSON and sends it using the session stored at
 * construction.
 */
using System;
using System.Collections.Generic;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;

namespace Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Event
{
    public abstract class CommonEventHelper : IEventHelper
    {
        public const string ChannelName = "ProjectsChannel";

        protected string SessionId { get; set; }
        protected IDSUser User { get; set; }

        protected CommonEventHelper(string sessionId, IDSUser user)
        {
            SessionId = sessionId;
            User = user;
        }

        public virtual void PostEvent(EventData data)
        {
            try
            {
                // The passed-in object is modified in place. IsCloud is true only for
                // CloudEventHelper instances.
                data.IsCloud = this is CloudEventHelper;
                data.CreatedAt = DateTime.UtcNow;
                data.CreatedByGuid = User.UserId;
                data.CreatedByName = User.UserName;

                var client = new PELLELIXClient(AppsServerConfigWrapper.Instance.PellelixServiceUrl);
                client.SessionID = SessionId;
                client.PostEvents(ChannelName,
                        new List<string>() { Newtonsoft.Json.JsonConvert.SerializeObject(data)}, 0);
            }
            catch (Exception ex)
            {
                // Failures are only logged, so callers never see an exception from posting.
                NLogHelper.Error(ex);
            }
        }
    }
}
